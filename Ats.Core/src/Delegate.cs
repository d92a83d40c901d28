using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// K线改变委托
    /// </summary>
    public delegate void BarChangedEventHandler();

    /// <summary>
    /// Bar数据委托
    /// </summary>
    /// <param name="bar"></param>
    public delegate void BarEventHandler(Bar bar);

    /// <summary>
    /// 清理ListView
    /// </summary>
    public delegate void ClearListView();

    /// <summary>
    /// 添加一行记录
    /// </summary>
    /// <param name="addtext"></param>
    public delegate void AddStringToListView(LineMessage addtext);

    /// <summary>
    /// 添加一段文字到TextBox
    /// </summary>
    public delegate void AddTextToTextBox(string addtext);

    /// <summary>
    /// 添加多行记录
    /// </summary>
    /// <param name="addtext"></param>
    public delegate void AddSomeTextToTextBox(List<string> addtext);

    /// <summary>
    /// 界面显示（UI）按钮可用
    /// </summary>
    public delegate void EnableButtonDelegate();

}
