using System;
using System.ComponentModel;
using System.Globalization;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// A column that a <see cref="SelectBox"/> shows in its list.
    /// </summary>
    /// <remarks>
    /// As text (a .resx entry of this type, read through <see cref="FieldEntityConverter"/>) it
    /// is <c>COLUMN[:Caption[:Width]]</c>, e.g. <c>YPMC00:药品名称:120</c>: the column name of the
    /// picker's table, the header text (default: the column name) and the width in pixels
    /// (default: 80). The caption cannot hold a colon.
    /// </remarks>
    [Serializable]
    [TypeConverter(typeof(FieldEntityConverter))]
    public class FieldEntity
    {
        /// <summary>The default column width in pixels.</summary>
        public const int DefaultWidth = 80;

        /// <summary>Creates an empty column.</summary>
        public FieldEntity()
        {
            Width = DefaultWidth;
        }

        /// <summary>Creates a column with its name, header text and width.</summary>
        public FieldEntity(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
        }

        /// <summary>The column name in the picker's table or view.</summary>
        public string FieldName { get; set; }

        /// <summary>The header text; null or "" shows the column name.</summary>
        public string Caption { get; set; }

        /// <summary>The width in pixels.</summary>
        public int Width { get; set; }

        /// <summary>
        /// Reads the text form <c>COLUMN[:Caption[:Width]]</c>.
        /// </summary>
        /// <exception cref="FormatException">The column name is empty or the width is not a
        /// positive whole number.</exception>
        public static FieldEntity Parse(string text)
        {
            string[] parts = (text ?? "").Split(new[] { ':' }, 3);
            string name = parts[0].Trim();
            if (name.Length == 0)
            {
                throw new FormatException("A picker column needs a name: \"" + text + "\".");
            }
            FieldEntity field = new FieldEntity(name, parts.Length > 1 ? parts[1].Trim() : name, DefaultWidth);
            if (parts.Length > 2 && parts[2].Trim().Length > 0)
            {
                int width;
                if (!int.TryParse(parts[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out width) || width <= 0)
                {
                    throw new FormatException("A picker column width must be a positive number: \"" + text + "\".");
                }
                field.Width = width;
            }
            return field;
        }

        /// <summary>
        /// The text form <c>COLUMN:Caption:Width</c>.
        /// </summary>
        public override string ToString()
        {
            return FieldName + ":" + Caption + ":" + Width.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Converts a <see cref="FieldEntity"/> from and to its text form (see there).
    /// </summary>
    public class FieldEntityConverter : TypeConverter
    {
        /// <inheritdoc/>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc/>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <inheritdoc/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return text != null ? FieldEntity.Parse(text) : base.ConvertFrom(context, culture, value);
        }

        /// <inheritdoc/>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            FieldEntity field = value as FieldEntity;
            if (destinationType == typeof(string) && field != null)
            {
                return field.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
