using System;
using System.ComponentModel;
using System.Linq;

namespace Load
{
    /// <summary>
    /// Các hàm định dạng lưới ghi chuỗi số đã làm tròn ("0.840") vào ô của lưới gắn dữ liệu. DataGridView của .NET đổi chuỗi đó
    /// sang kiểu của thuộc tính (TypeConverter) trước khi gán; DataGridView của Mono gán thẳng và báo lỗi.
    /// Gắn lên lớp hàng bằng [TypeDescriptionProvider(typeof(DoiKieuKhiGan))] để việc gán đổi kiểu như trên .NET.
    /// </summary>
    public class DoiKieuKhiGan : TypeDescriptionProvider
    {
        /// <summary>
        /// The base is the default provider for object, so anything not overridden here is
        /// described by normal reflection.
        /// </summary>
        public DoiKieuKhiGan() : base(TypeDescriptor.GetProvider(typeof(object))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new MoTa(base.GetTypeDescriptor(objectType, instance));
        }

        class MoTa : CustomTypeDescriptor
        {
            public MoTa(ICustomTypeDescriptor parent) : base(parent) { }
            public override PropertyDescriptorCollection GetProperties() => DoiKieu(base.GetProperties());
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => DoiKieu(base.GetProperties(attributes));
            /// <summary>
            /// Every property is wrapped, string ones included; ThuocTinh passes their values
            /// through unchanged.
            /// </summary>
            static PropertyDescriptorCollection DoiKieu(PropertyDescriptorCollection lst)
                => new PropertyDescriptorCollection(lst.Cast<PropertyDescriptor>().Select(p => new ThuocTinh(p)).ToArray());
        }

        class ThuocTinh : PropertyDescriptor
        {
            readonly PropertyDescriptor p;
            public ThuocTinh(PropertyDescriptor p) : base(p) { this.p = p; }
            public override Type ComponentType => p.ComponentType;
            public override bool IsReadOnly => p.IsReadOnly;
            public override Type PropertyType => p.PropertyType;
            public override bool CanResetValue(object component) => p.CanResetValue(component);
            public override object GetValue(object component) => p.GetValue(component);
            public override void ResetValue(object component) => p.ResetValue(component);
            public override bool ShouldSerializeValue(object component) => p.ShouldSerializeValue(component);
            public override void SetValue(object component, object value)
            {
                // Only a string going into a non-string property is parsed, by that property's
                // TypeConverter in the current culture. Text it cannot parse throws instead of
                // being assigned.
                p.SetValue(component, value is string s && PropertyType != typeof(string) ? p.Converter.ConvertFrom(s) : value);
            }
        }
    }
}
