#pragma warning disable 1591

namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        #region Class: FactorRow   
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorRow : global::System.Data.DataRow {

			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int BuyerTelX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puTelXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(87668), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puTelXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMobileX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puMobileXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(87785), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puMobileXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int BuyerFaxX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puFaxXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(87908), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puFaxXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puAddressX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puAddressXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88025), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puAddressXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puZipCodeX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puZipCodeXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88150), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puZipCodeXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMeliCodeX {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puMeliCodeXColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88275), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puMeliCodeXColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saEcoCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saEcoCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88402), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saEcoCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int SellerTelY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saTelYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88527), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saTelYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int SellerFaxY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saFaxYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88644), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saFaxYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saAddressY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saAddressYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88761), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saAddressYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saEmailY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saEmailYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(88886), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saEmailYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saWebY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saWebYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89007), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saWebYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saZipCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saZipCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89124), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saZipCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saMeliCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saMeliCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89249), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saMeliCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puNameFamilyY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puNameFamilyYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89376), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puNameFamilyYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puEcoCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puEcoCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89508), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puEcoCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int BuyerTelY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puTelYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89633), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puTelYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMobileY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puMobileYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89750), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puMobileYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int BuyerFaxY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puFaxYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89873), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puFaxYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puAddressY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puAddressYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(89990), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puAddressYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puZipCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puZipCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(90115), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puZipCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int puMeliCodeY {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.puMeliCodeYColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(90240), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.puMeliCodeYColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saEcoWidth {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saEcoWidthColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(90367), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saEcoWidthColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saTelWidth {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saTelWidthColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(90492), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saTelWidthColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int saFaxWidth {
                get {
                    global::System.InvalidCastException castError = null;
                    try {
                        try {
                            return ((int)(this[this.factorTable.saFaxWidthColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            castError = e;
                            throw new global::System.Data.StrongTypingException(global::Inventory.EncodedStrings.ReadString(90617), e);
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, castError);
                        throw;
                    }
                }
                set {
                    try {
                        this[this.factorTable.saFaxWidthColumn] = value;
                    }
                    catch (System.Exception ex) {
                        global::Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
