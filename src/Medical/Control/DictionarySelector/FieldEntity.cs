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
        public static FieldEntity Parse(string text)
        {
            string[] parts = (text ?? "").Split(new[] { ':' }, 3);
            string name = parts[0].Trim();
            FieldEntity field = new FieldEntity(name, parts.Length > 1 ? parts[1].Trim() : name, DefaultWidth);
            if (parts.Length > 2 && parts[2].Trim().Length > 0)
            {
                field.Width = int.Parse(parts[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture);
            }
            return field;
        }
    }

    /// <summary>
    /// Converts a <see cref="FieldEntity"/> from its text form (see there).
    /// </summary>
    public class FieldEntityConverter : TypeConverter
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
            return text != null ? FieldEntity.Parse(text) : base.ConvertFrom(context, culture, value);
        }
    }
}
