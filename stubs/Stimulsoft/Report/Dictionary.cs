// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    public enum StiVariableInitBy
    {
        Value
    }

    /// <summary>A named report variable with its starting value.</summary>
    public class StiVariable
    {
        public StiVariable(string category, string name, string alias, string description, Type type, string value,
                           bool readOnly, StiVariableInitBy initBy, bool allowUseAsSqlParameter)
        {
            Category = category;
            Name = name;
            Alias = alias;
            Description = description;
            Type = type;
            Value = value;
            ReadOnly = readOnly;
            InitBy = initBy;
        }

        public string Category { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public string Value { get; set; }
        public bool ReadOnly { get; set; }
        public StiVariableInitBy InitBy { get; set; }
    }

    public class StiVariablesCollection : Collection<StiVariable>
    {
        /// <summary>The variable of that name (case-insensitive), or null.</summary>
        public StiVariable this[string name]
        {
            get { return this.LastOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>Rows of one registered data source, each row a column-name to value map.</summary>
    public class StiDataSource
    {
        internal StiDataSource(string name, List<Dictionary<string, object>> rows)
        {
            Name = name;
            Rows = rows;
        }

        public string Name { get; private set; }
        public List<Dictionary<string, object>> Rows { get; private set; }
    }

    /// <summary>The report's variables and the data sources made from the registered data.</summary>
    public class StiDictionary
    {
        // Registered data by name, in registration order; a later registration under a name replaces the earlier.
        internal readonly List<KeyValuePair<string, object>> RegisteredData = new List<KeyValuePair<string, object>>();

        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public List<StiDataSource> DataSources { get; } = new List<StiDataSource>();

        internal void Register(string name, object data)
        {
            RegisteredData.RemoveAll(d => string.Equals(d.Key, name, StringComparison.OrdinalIgnoreCase));
            RegisteredData.Add(new KeyValuePair<string, object>(name, data));
        }

        /// <summary>Rebuilds DataSources from the registered data as it stands now.</summary>
        public void Synchronize()
        {
            DataSources.Clear();
            foreach (var data in RegisteredData)
                DataSources.Add(new StiDataSource(data.Key, ReadRows(data.Value)));
        }

        internal StiDataSource GetDataSource(string name)
        {
            return DataSources.LastOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private static List<Dictionary<string, object>> ReadRows(object data)
        {
            var rows = new List<Dictionary<string, object>>();
            var table = data as DataTable;
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                        continue;
                    var values = NewRow();
                    foreach (DataColumn column in table.Columns)
                        values[column.ColumnName] = row[column];
                    rows.Add(values);
                }
                return rows;
            }

            // A business object: a list gives one row per item, anything else one row. Columns are public properties.
            IEnumerable items = data is IEnumerable && !(data is string) ? (IEnumerable)data : new[] { data };
            foreach (object item in items)
            {
                var values = NewRow();
                if (item != null)
                {
                    foreach (var property in item.GetType().GetProperties())
                    {
                        if (property.GetIndexParameters().Length == 0)
                            values[property.Name] = property.GetValue(item, null);
                    }
                }
                rows.Add(values);
            }
            return rows;
        }

        private static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }
    }
}
