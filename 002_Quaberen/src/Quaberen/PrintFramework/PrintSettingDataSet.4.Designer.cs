namespace Quaberen.PrintFramework {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorRow : global::System.Data.DataRow {

            #region ColumnAccess
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puFullAddressY {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puFullAddressYColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(205678), e);
                    }
                }
                set {
                    this[this.factorTable.puFullAddressYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puAddressY {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puAddressYColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(205812), e);
                    }
                }
                set {
                    this[this.factorTable.puAddressYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puZipCodeY {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puZipCodeYColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(205937), e);
                    }
                }
                set {
                    this[this.factorTable.puZipCodeYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMeliCodeY {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puMeliCodeYColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206062), e);
                    }
                }
                set {
                    this[this.factorTable.puMeliCodeYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saEcoWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saEcoWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206189), e);
                    }
                }
                set {
                    this[this.factorTable.saEcoWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saTelWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saTelWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206314), e);
                    }
                }
                set {
                    this[this.factorTable.saTelWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saFaxWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saFaxWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206439), e);
                    }
                }
                set {
                    this[this.factorTable.saFaxWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saFullAddressWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saFullAddressWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206564), e);
                    }
                }
                set {
                    this[this.factorTable.saFullAddressWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saAddressWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saAddressWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206706), e);
                    }
                }
                set {
                    this[this.factorTable.saAddressWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saEmailWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saEmailWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206840), e);
                    }
                }
                set {
                    this[this.factorTable.saEmailWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saWebWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saWebWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(206970), e);
                    }
                }
                set {
                    this[this.factorTable.saWebWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saZipCodeWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saZipCodeWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207095), e);
                    }
                }
                set {
                    this[this.factorTable.saZipCodeWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saMeliCodeWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.saMeliCodeWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207229), e);
                    }
                }
                set {
                    this[this.factorTable.saMeliCodeWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puNameFamilyWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puNameFamilyWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207365), e);
                    }
                }
                set {
                    this[this.factorTable.puNameFamilyWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puEcoWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puEcoWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207505), e);
                    }
                }
                set {
                    this[this.factorTable.puEcoWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puTelWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puTelWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207630), e);
                    }
                }
                set {
                    this[this.factorTable.puTelWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMobileWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puMobileWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207755), e);
                    }
                }
                set {
                    this[this.factorTable.puMobileWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puFaxWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puFaxWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(207887), e);
                    }
                }
                set {
                    this[this.factorTable.puFaxWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puFullAddressWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puFullAddressWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208012), e);
                    }
                }
                set {
                    this[this.factorTable.puFullAddressWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puAddressWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puAddressWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208154), e);
                    }
                }
                set {
                    this[this.factorTable.puAddressWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puZipCodeWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puZipCodeWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208288), e);
                    }
                }
                set {
                    this[this.factorTable.puZipCodeWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMeliCodeWidth {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.puMeliCodeWidthColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208422), e);
                    }
                }
                set {
                    this[this.factorTable.puMeliCodeWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string FontFactorSum {
                get {
                    try {
                        string temp0 = ((string)(this[this.factorTable.FontFactorSumColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208558), e);
                    }
                }
                set {
                    this[this.factorTable.FontFactorSumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int FontSizeFactorSum {
                get {
                    try {
                        int temp0 = ((int)(this[this.factorTable.FontSizeFactorSumColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208690), e);
                    }
                }
                set {
                    this[this.factorTable.FontSizeFactorSumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool fULFactorSum {
                get {
                    try {
                        bool temp0 = ((bool)(this[this.factorTable.fULFactorSumColumn]));
                        return temp0;
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(208830), e);
                    }
                }
                set {
                    this[this.factorTable.fULFactorSumColumn] = value;
                }
            }
            #endregion
        }
    }
}
