using System;
using System.ComponentModel;
using System.Globalization;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// A column that a <see cref="SelectBox"/> matches its typed text against.
    /// </summary>
    /// <remarks>
    /// As text (a .resx entry of this type, read through
    /// <see cref="SelectFieldEntityConverter"/>) it is the bare column name, e.g. <c>PYSM00</c>.
    /// </remarks>
    [Serializable]
    [TypeConverter(typeof(SelectFieldEntityConverter))]
    public class SelectFieldEntity
    {
        /// <summary>Creates a search column.</summary>
        public SelectFieldEntity(string fieldName)
        {
            FieldName = fieldName;
        }

        /// <summary>The column name in the picker's table or view.</summary>
        public string FieldName { get; set; }
    }

    /// <summary>
    /// Converts a <see cref="SelectFieldEntity"/> from its text form, the column name.
    /// </summary>
    public class SelectFieldEntityConverter : TypeConverter
    {
        /// <inheritdoc/>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            return new SelectFieldEntity(text.Trim());
        }
    }
}
