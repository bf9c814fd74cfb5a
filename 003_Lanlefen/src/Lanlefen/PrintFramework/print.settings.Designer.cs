namespace Quaberen.PrintFramework {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintSettingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PrintSettingDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColumnPropertiesRow : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBarcodeTypeNull()
            {
                try
                {
                    this[this.columnPropertiesTable.BarcodeTypeColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsminusPlaceNull()
            {
                try { return this.IsNull(this.columnPropertiesTable.minusPlaceColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetminusPlaceNull()
            {
                try
                {
                    this[this.columnPropertiesTable.minusPlaceColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdecimalDigitsNull()
            {
                try { return this.IsNull(this.columnPropertiesTable.decimalDigitsColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdecimalDigitsNull()
            {
                try
                {
                    this[this.columnPropertiesTable.decimalDigitsColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ParametersRow : global::System.Data.DataRow
        {
            private ParametersDataTable parametersTable;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.parametersTable = ((ParametersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Guid ID {
                get {
                    try
                    {
                        return ((System.Guid)(this[this.parametersTable.IDColumn]));
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportTableError(ex, this);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.IDColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool selected {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((bool)(this[this.parametersTable.selectedColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77196), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.selectedColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ParameterCaptionEditable {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((string)(this[this.parametersTable.ParameterCaptionEditableColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77326), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParameterCaptionEditableColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ParameterCaption {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((string)(this[this.parametersTable.ParameterCaptionColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77488), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParameterCaptionColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ParameterValue {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((string)(this[this.parametersTable.ParameterValueColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77634), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParameterValueColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string aligment {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((string)(this[this.parametersTable.aligmentColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77776), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.aligmentColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParX {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((int)(this[this.parametersTable.ParXColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(77906), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParXColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParY {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((int)(this[this.parametersTable.ParYColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(78027), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParYColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParW {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            return ((int)(this[this.parametersTable.ParWColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(78148), inEx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        this[this.parametersTable.ParWColumn] = value;
                    }
                    catch (Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsselectedNull() {
                try { return this.IsNull(this.parametersTable.selectedColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetselectedNull() {
                try
                {
                    this[this.parametersTable.selectedColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterCaptionEditableNull() {
                try { return this.IsNull(this.parametersTable.ParameterCaptionEditableColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterCaptionEditableNull() {
                try
                {
                    this[this.parametersTable.ParameterCaptionEditableColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterCaptionNull() {
                try { return this.IsNull(this.parametersTable.ParameterCaptionColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterCaptionNull() {
                try
                {
                    this[this.parametersTable.ParameterCaptionColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterValueNull() {
                try { return this.IsNull(this.parametersTable.ParameterValueColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterValueNull() {
                try
                {
                    this[this.parametersTable.ParameterValueColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsaligmentNull() {
                try { return this.IsNull(this.parametersTable.aligmentColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetaligmentNull() {
                try
                {
                    this[this.parametersTable.aligmentColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParXNull() {
                try { return this.IsNull(this.parametersTable.ParXColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParXNull() {
                try
                {
                    this[this.parametersTable.ParXColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParYNull() {
                try { return this.IsNull(this.parametersTable.ParYColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParYNull() {
                try
                {
                    this[this.parametersTable.ParYColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParWNull() {
                try { return this.IsNull(this.parametersTable.ParWColumn); }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParWNull() {
                try
                {
                    this[this.parametersTable.ParWColumn] = global::System.Convert.DBNull;
                }
                catch (Exception ex)
                {
                    Inventory.ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
        }
    }
}
