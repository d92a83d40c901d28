using System;

namespace Ats.Core
{
	/// <summary>
	/// Marks a method to run periodically; one per method, and inherited by overrides.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
	sealed class TimerAttribute : Attribute	{
		/// <summary>
		/// 名子
		/// </summary>
		public string Name = "";
		/// <summary>
		/// 时间毫秒
		/// </summary>
		public int Period = 1000;
		/// <summary>
		/// 时间
		/// </summary>
		public string StartTime = "";
		/// <summary>
		/// 时间
		/// </summary>
		public string EndTime = "";
		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="name"></param>
		/// <param name="period"></param>
		public TimerAttribute(string name, int period,string starttime="",string endtime="")
		{
			Name = name;
			Period = period;
			StartTime = starttime;
			EndTime = endtime;
			// Normalises null times to empty so readers can compare with "" without checking for
			// null.
			if (StartTime == null) StartTime = "";
			if (EndTime == null) EndTime = "";

		}
	}
}
