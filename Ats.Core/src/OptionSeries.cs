/*
 * Ordered collection of options that keeps a dictionary for lookup by ID and a list for position
 * and enumeration order. Add, Remove and Clear update both structures together, so they hold the
 * same options.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
	public class OptionSeries : IEnumerable<Option>
	{
		private Dictionary<string, Option> _idx = new Dictionary<string, Option>();
		private List<Option> _options = new List<Option>();

		public Option this[string id]
		{
			get
			{
				Option opt = null;
				this._idx.TryGetValue(id, out opt);
				return opt;
			}
		}

		/// <summary>
		/// Out-of-range positions return null instead of throwing, which is also why First and Last
		/// return null on an empty series.
		/// </summary>
		public Option this[int idx]
		{
			get
			{
				if (idx < 0 || idx >= this.Count) return null;
				return this._options[idx];
			}
		}

		public int Count { get { return this._options.Count; } }
		public Option First { get { return this[0]; } }
		public Option Last { get { return this[this.Count - 1]; } }

		public bool Contains(string ID)
		{
			return this._idx.ContainsKey(ID);
		}

		public void Add(Option option)
		{
			// Null options and IDs already present are ignored, so the first option added under an
			// ID wins.
			if (option == null) return;
			if (this._idx.ContainsKey(option.ID)) return;
			this._idx.Add(option.ID, option);
			this._options.Add(option);
		}

		public void Remove(Option option)
		{
			if (option == null) return;
			this.Remove(option.ID);
		}

		public void Remove(string ID)
		{
			Option option = null;
			if (this._idx.TryGetValue(ID, out option))
			{
				this._options.Remove(option);
				this._idx.Remove(ID);
			}
		}

		public void Clear()
		{
			this._idx.Clear();
			this._options.Clear();
		}

		#region Implementation of IEnumerable<Option>

		/// <summary>
		/// Enumerates the list in insertion order; adding or removing while enumerating makes the
		/// list enumerator throw.
		/// </summary>
		public IEnumerator<Option> GetEnumerator()
		{
			return this._options.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this._options.GetEnumerator();
		}

		#endregion
	}
}
