// Stand-in for Infragistics.Win.UltraWinDataSource (commercial, not served here).
// The data source keeps its rows in a DataTable whose columns are the band's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
        public object DefaultValue { get; set; }
        public DefaultableBoolean AllowDBNull { get; set; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> _columns = new List<UltraDataColumn>();
        private readonly UltraDataSource _owner;
        internal UltraDataColumnsCollection(UltraDataSource owner) { _owner = owner; }
        public int Count => _columns.Count;
        public UltraDataColumn this[int index] => _columns[index];
        public UltraDataColumn this[string key] => _columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public UltraDataColumn Add(string key, Type dataType = null)
        {
            var column = new UltraDataColumn(key) { DataType = dataType ?? typeof(string) };
            AddRange(new object[] { column });
            return column;
        }
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns) _columns.Add(column);
            _owner.Table.Columns.Clear();
        }
        public IEnumerator<UltraDataColumn> GetEnumerator() => _columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner) { Columns = new UltraDataColumnsCollection(owner); }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataRowsCollection
    {
        private readonly UltraDataSource _owner;
        internal UltraDataRowsCollection(UltraDataSource owner) { _owner = owner; }
        public int Count => _owner.Data.Rows.Count;
        public void Clear() => _owner.Data.Rows.Clear();
    }

    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        internal readonly DataTable Table = new DataTable("Band 0");

        public UltraDataSource() { Band = new UltraDataBand(this); Rows = new UltraDataRowsCollection(this); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }

        /// <summary>The table that holds the rows, with one column per band column.</summary>
        internal DataTable Data
        {
            get
            {
                if (Table.Columns.Count == 0)
                    foreach (var column in Band.Columns)
                        Table.Columns.Add(column.Key, column.DataType).DefaultValue = column.DefaultValue ?? DBNull.Value;
                return Table;
            }
        }

        public bool ContainsListCollection => false;
        /// <summary>
        /// The list is the table's DataView, so its items are DataRowView objects, where the
        /// Infragistics data source lists UltraDataRow objects.
        /// </summary>
        public IList GetList() => Data.DefaultView;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
