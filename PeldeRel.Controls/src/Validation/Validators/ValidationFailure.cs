/*
 * Holds one validation error as a key and a description and notifies listeners whenever either is
 * set. Each setter stores its value, then passes its property name to NotifyChanged. NotifyChanged
 * raises PropertyChanged once per name through the overridable OnPropertyChanged. ToString joins
 * both values with a space.
 */
using System.ComponentModel;
namespace PeldeRel.Controls.Validation.Validators
{
    /// <summary>
    /// 验证失败对象
    /// </summary>
    public class ValidationFailure : INotifyPropertyChanged
    {
        /// <summary>
        /// 初始化类的新实例
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="description">The description.</param>
        public ValidationFailure(string key, string description)
        {
            // These assignments go through the setters, but no handler can be attached yet, so the
            // base OnPropertyChanged raises nothing here.
            Key = key;
            Description = description;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// 发生在更改属性值后
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>通知依赖系统属性发生了变化。当属性值更改时，派生类必须调用此方法。</summary>
        /// <param name="propertyNames">属性名称</param>
        protected virtual void NotifyChanged(params string[] propertyNames)
        {
            // Names are raised in the order given, and an empty array raises nothing.
            foreach (string propertyName in propertyNames)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// 发生更改属性值时
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        #endregion

        #region Properties（属性）

        /// <summary>
        /// 获取或设置唯一标示
        /// </summary>
        public string Key
        {
            get { return key; }
            set
            {
                key = value;
                // The event fires even when the new value equals the old one, since no comparison
                // is made.
                NotifyChanged("Key");
            }
        }
        /// <summary>
        /// 唯一标示
        /// </summary>
        private string key = string.Empty;

        /// <summary>
        /// 获取或设置错误描述
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyChanged("Description");
            }
        }
        private string description = string.Empty;

        #endregion

        /// <summary>
        /// 返回表示当前对象的字符串
        /// </summary>
        /// <returns>一个表示当前对象的字符串</returns>
        public override string ToString()
        {
            // For example, key "Name" and description "is required" give "Name is required", and a
            // null value formats as empty text.
            return string.Format("{0} {1}", Key, Description);
        }
    }
}
