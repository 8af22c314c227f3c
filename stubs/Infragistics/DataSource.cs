// Replacement for the Infragistics data source component (not the vendor's code), written on
// System.ComponentModel: keyed columns and rows, saved to and loaded from a binary file of its own.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace Infragistics.Win
{
    // In Infragistics.Win, as frmSettings.cs names it without importing UltraWinDataSource.
    public class UltraDataRow
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object GetCellValue(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        internal void SetCellValue(string key, object value)
        {
            values[key] = value;
        }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner)
        {
            Columns = new ItemCollection<UltraDataColumn>(c => owner.OnReset());
        }

        public ItemCollection<UltraDataColumn> Columns { get; }
    }

    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource()
        {
            Band = new UltraDataBand(this);
        }

        public UltraDataSource(IContainer container)
            : this()
        {
            container.Add(this);
        }

        // Raised when the columns or all rows are replaced; a bound grid shows them anew.
        internal event EventHandler Reset;

        public UltraDataBand Band { get; }
        public Collection<UltraDataRow> Rows { get; } = new Collection<UltraDataRow>();

        internal void OnReset()
        {
            Reset?.Invoke(this, EventArgs.Empty);
        }

        // Always the column keys and types (the rows are read back by key), then each row's values in
        // column order as invariant text (none for null).
        public void SaveAsBinary(string fileName, bool includeBandInfo)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
            {
                w.Write(Band.Columns.Count);
                foreach (UltraDataColumn column in Band.Columns)
                {
                    w.Write(column.Key);
                    w.Write(column.DataType.AssemblyQualifiedName);
                }
                w.Write(Rows.Count);
                foreach (UltraDataRow row in Rows)
                {
                    foreach (UltraDataColumn column in Band.Columns)
                    {
                        object value = row.GetCellValue(column.Key);
                        w.Write(value != null);
                        if (value != null)
                        {
                            w.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
        }

        // Replaces the rows, and with includeBandInfo the columns, by those in the file.
        public void LoadFromBinary(string fileName, bool includeBandInfo)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
            {
                List<UltraDataColumn> columns = new List<UltraDataColumn>();
                for (int i = r.ReadInt32(); i > 0; i--)
                {
                    UltraDataColumn column = new UltraDataColumn(r.ReadString());
                    column.DataType = Type.GetType(r.ReadString(), true);
                    columns.Add(column);
                }
                List<UltraDataRow> rows = new List<UltraDataRow>();
                for (int i = r.ReadInt32(); i > 0; i--)
                {
                    UltraDataRow row = new UltraDataRow();
                    foreach (UltraDataColumn column in columns)
                    {
                        row.SetCellValue(column.Key, r.ReadBoolean()
                            ? Convert.ChangeType(r.ReadString(), column.DataType, CultureInfo.InvariantCulture) : null);
                    }
                    rows.Add(row);
                }
                if (includeBandInfo)
                {
                    Band.Columns.Clear();
                    columns.ForEach(Band.Columns.Add);
                }
                Rows.Clear();
                rows.ForEach(Rows.Add);
            }
            OnReset();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
