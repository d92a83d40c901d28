/*
 * Holds one named parameter with its display name, description, category, value type and default.
 * The Browsable attributes hide ParameterName and ValueType from property-browsing UI such as a
 * PropertyGrid while showing Value. Setting Value to a different object raises ValueChangedEvent
 * with the parameter itself, so listeners can update dependent parameters.
 */
using System;

namespace Ats.Core
{
    public class ExecutorParameter
    {
        
        private string _ParameterName;
        /// <summary>
        /// Nothing checks that Value matches ValueType, and DefaultValue is never copied into Value
        /// here; callers keep those consistent.
        /// </summary>
        private Type _ValueType;//只有类型是哪几种
        private object _Value;
        /// <summary>
        /// 显示名称
        /// </summary>
        private string _displayName;
        /// <summary>
        /// 描述
        /// </summary>
        private string _description;
        /// <summary>
        /// 分类
        /// </summary>
        private string _category;
        /// <summary>
        /// 默认值
        /// </summary>
        private object _DefaultValue;
        private bool _bTask;//是否是任务

        [System.ComponentModel.Browsable(false)]
        public string ParameterName
        {
            get { return _ParameterName; }
            set { _ParameterName = value; }
        }
        [System.ComponentModel.Browsable(false)]
        public Type ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }
        public object DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
        /// <summary>
        /// 参数的内容值，可以用做数据绑定，值改变时通知界面进行相应动作
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public object Value
        {
            get
            { return _Value; }
            set
            {
                // Both sides are typed object, so this compares references: an equal but newly
                // boxed number, or a different string instance with the same text, still counts as
                // a change and fires the event, while assigning the same instance does nothing.
                if (_Value != value)
                {
                    _Value = value;
                    // With no subscribers the event field is null and the call is skipped.
                    if (ValueChangedEvent != null)
                    {
                        ValueChangedEvent.Invoke(this);
                    }
                }
            }
        }

        public bool IsTask
        {
            get { return _bTask; }
            set { _bTask = value; }
        }
        /// <summary>
        /// 值改变的事件（某些参数改变会引起其他参数的对应改变或其他动作，这时就要关注该事件）
        /// </summary>
        public event ExecutorParameterChangedEvent ValueChangedEvent;
    }
}
