/*
 * Marks a field as a parameter and carries how it is presented: display text, description,
 * category, visibility and a read-only flag. The constructors fill these from left to right, and
 * anything not passed keeps its field default.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ats.Core
{
    /// <summary>
    /// 参数的属性信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class ParameterAttribute : Attribute
    {
        #region Fields
        /// <summary>
        /// 属性分组
        /// </summary>
        public string Category = "";
        /// <summary>
        /// 显示使用的文字
        /// </summary>
        public string Display = "";
        /// <summary>
        /// 描述
        /// </summary>
        public string Description = "";
        /// <summary>
        /// 可见性
        /// </summary>
        public bool Visible = true;
        /// <summary>
        /// 改变属性值的权限
        /// </summary>
        public bool ReadOnly = false;
        #endregion

        #region 构造
        /// <summary>
        /// With no arguments the texts stay empty, Visible stays true and ReadOnly stays false.
        /// </summary>
        public ParameterAttribute() { }
        public ParameterAttribute(string display)
        {
            this.Display = display;
        }
        public ParameterAttribute(string display, string desc)
        {
            this.Display = display;
            this.Description = desc;
        }
        public ParameterAttribute(string display, string desc, string cat)
        {
            this.Display = display;
            this.Description = desc;
            this.Category = cat;
        }
        /// <summary>
        /// Only this overload sets the two flags, taking them in the order readonly first, then
        /// visible.
        /// </summary>
        public ParameterAttribute(string display, string desc, string cat, bool _readonly, bool _visible)
        {
            this.Display = display;
            this.Description = desc;
            this.Category = cat;
            this.ReadOnly = _readonly;
            this.Visible = _visible;
        }
        #endregion
    }
}
