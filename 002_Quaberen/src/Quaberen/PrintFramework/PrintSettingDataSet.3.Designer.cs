#pragma warning disable 1591

namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ParametersFooterRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParW {
                get {
                    int c = default(int);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((int)(this[this.parametersFooterTable.ParWColumn]));
                        }
                        catch (global::System.InvalidCastException w) {
                            e = w;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194049), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.parametersFooterTable.ParWColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsselectedNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.selectedColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetselectedNull() {
                try {
                    this[this.parametersFooterTable.selectedColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterCaptionEditableNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParameterCaptionEditableColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterCaptionEditableNull() {
                try {
                    this[this.parametersFooterTable.ParameterCaptionEditableColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterCaptionNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParameterCaptionColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterCaptionNull() {
                try {
                    this[this.parametersFooterTable.ParameterCaptionColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParameterValueNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParameterValueColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParameterValueNull() {
                try {
                    this[this.parametersFooterTable.ParameterValueColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsaligmentNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.aligmentColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetaligmentNull() {
                try {
                    this[this.parametersFooterTable.aligmentColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParXNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParXColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParXNull() {
                try {
                    this[this.parametersFooterTable.ParXColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParYNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParYColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParYNull() {
                try {
                    this[this.parametersFooterTable.ParYColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsParWNull() {
                try {
                    return this.IsNull(this.parametersFooterTable.ParWColumn);
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetParWNull() {
                try {
                    this[this.parametersFooterTable.ParWColumn] = global::System.Convert.DBNull;
                }
                catch (global::System.Exception c) {
                    global::Inventory.ErrorReporter.LogError(c, this);
                    throw;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorRow : global::System.Data.DataRow {
            private FactorDataTable factorTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.factorTable = ((FactorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Kharidar {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.KharidarColumn]));
                        }
                        catch (global::System.InvalidCastException w) {
                            e = w;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194183), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.KharidarColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Forooshandeh {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.ForooshandehColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194304), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.ForooshandehColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool showNaghd {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.showNaghdColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194434), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.showNaghdColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool showDaryaft {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.showDaryaftColumn]));
                        }
                        catch (global::System.InvalidCastException s) {
                            e = s;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194557), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.showDaryaftColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saEcoCode {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saEcoCodeColumn]));
                        }
                        catch (global::System.InvalidCastException s) {
                            e = s;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194684), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saEcoCodeColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saTel {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saTelColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194807), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saTelColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saFax {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saFaxColumn]));
                        }
                        catch (global::System.InvalidCastException s) {
                            e = s;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(194922), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saFaxColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saFullAddress {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saFullAddressColumn]));
                        }
                        catch (global::System.InvalidCastException s) {
                            e = s;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195037), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saFullAddressColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saAddress {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saAddressColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195169), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saAddressColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saEmail {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saEmailColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195292), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saEmailColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saWeb {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saWebColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195411), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saWebColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saZipCode {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saZipCodeColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195526), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saZipCodeColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool saMeliCode {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.saMeliCodeColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195649), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saMeliCodeColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool puNameFamily {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.puNameFamilyColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195774), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puNameFamilyColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool puEcoCode {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.puEcoCodeColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(195904), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puEcoCodeColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool puTel {
                get {
                    bool c = default(bool);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((bool)(this[this.factorTable.puTelColumn]));
                        }
                        catch (global::System.InvalidCastException s) {
                            e = s;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(196027), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puTelColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string puMobile {
                get {
                    string c = default(string);
                    global::System.InvalidCastException e = default(global::System.InvalidCastException);
                    try {
                        try {
                            c = ((string)(this[this.factorTable.puMobileColumn]));
                        }
                        catch (global::System.InvalidCastException c2) {
                            e = c2;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(196142), ((global::System.Exception)(e)));
                        }
                        return c;
                    }
                    catch (global::System.Exception as_) {
                        global::Inventory.ErrorReporter.LogGetError(as_, this, c, e);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puMobileColumn] = value;
                    }
                    catch (global::System.Exception c) {
                        global::Inventory.ErrorReporter.LogSetError(c, this, value);
                        throw;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
