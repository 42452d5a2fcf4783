using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// What a <see cref="SelectBox"/> queries and shows: the table, its filter and order, the
    /// matching of the typed text, the row cap, the shown and searched columns and the size of
    /// the list.
    /// </summary>
    /// <remarks>
    /// The tree, paging, colour, blob and connection settings only keep their values: the
    /// picker shows a flat list of at most <see cref="Top"/> rows.
    /// </remarks>
    public class SelectSettingEntity
    {
        private readonly List<FieldEntity> fieldList = new List<FieldEntity>();
        private readonly List<SelectFieldEntity> selectFieldList = new List<SelectFieldEntity>();

        /// <summary>Creates a setting with empty clauses and a list of 400 x 300 pixels.</summary>
        public SelectSettingEntity()
        {
            TableName = "";
            WhereClause = "";
            OrderClause = "";
            NameField = "";
            Top = "";
            SelectorSize = new Size(400, 300);
            SelectMatch = SelectMatch.Contain;
        }

        /// <summary>
        /// The table or view to query: a name, a name with an alias ("BM_ZDMS00 a") or a
        /// parenthesised sub-select. Pasted into the SQL as given.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>The filter without the keyword WHERE, pasted as given; null or "" for none.</summary>
        public string WhereClause { get; set; }

        /// <summary>The order without the keywords ORDER BY, pasted as given; null or "" for none.</summary>
        public string OrderClause { get; set; }

        /// <summary>The column whose value becomes the box's text after a pick.</summary>
        public string NameField { get; set; }

        /// <summary>The most rows to show, as a number; "" or null for no cap.</summary>
        public string Top { get; set; }

        /// <summary>How the typed text is matched against <see cref="SelectFieldList"/>.</summary>
        public SelectMatch SelectMatch { get; set; }

        /// <summary>The size of the list window.</summary>
        public Size SelectorSize { get; set; }

        /// <summary>The columns the list shows, in order; empty shows every column.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<FieldEntity> FieldList
        {
            get { return fieldList; }
        }

        /// <summary>
        /// The columns the typed text is matched against; empty matches the name field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<SelectFieldEntity> SelectFieldList
        {
            get { return selectFieldList; }
        }

        /// <summary>The id column (kept only).</summary>
        public string IdField { get; set; }

        /// <summary>A display name of the setting (kept only).</summary>
        public string Displayname { get; set; }

        /// <summary>The setting's name (kept only).</summary>
        public string Name { get; set; }

        /// <summary>A remark (kept only).</summary>
        public string Remark { get; set; }

        /// <summary>The setting's id (kept only).</summary>
        public int Id { get; set; }

        /// <summary>The setting's sort number (kept only).</summary>
        public int SortNumber { get; set; }

        /// <summary>The column holding a blob (kept only).</summary>
        public string BlobField { get; set; }

        /// <summary>The column holding a row colour (kept only).</summary>
        public string ColorField { get; set; }

        /// <summary>A Chinese table name (kept only).</summary>
        public string CTableName { get; set; }

        /// <summary>Whether the connection is kept open (kept only).</summary>
        public bool KeepConn { get; set; }

        /// <summary>Whether the list pages (kept only: the list does not page).</summary>
        public bool PageFlag { get; set; }

        /// <summary>Rows per page (kept only).</summary>
        public string PageCount { get; set; }

        /// <summary>Whether a small window is used (kept only).</summary>
        public bool SmallForm { get; set; }

        /// <summary>A preloaded data set (kept only; the picker always queries).</summary>
        public DataSet GlobalDataSet { get; set; }

        /// <summary>Whether a tree is shown (kept only: the list is flat).</summary>
        public bool BlnTree { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeTableName { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeCTableName { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeWhereClause { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeOrderClause { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeNameField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeValueField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeLevelField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeLevelChildField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeLevelParentField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public int TreeLevelNumber { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeLevelType { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeMatchField { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeMatchFieldType { get; set; }

        /// <summary>Tree setting (kept only).</summary>
        public string TreeMatchType { get; set; }
    }
}
