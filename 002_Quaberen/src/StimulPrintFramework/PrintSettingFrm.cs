/*
 * Declares the state of PrintSettingFrm, a Windows Forms dialog class. The state falls into three
 * groups: readonly data set once during construction (a Type, sale, purchase and report tables,
 * print type, sale and purchase settings objects), mutable working data that can be reassigned at
 * any time (printer and page size names, entry and paper lists, customer and company data, print
 * parameters), and a long run of control, binding and dialog fields. Most fields are private.
 * cancelBtn, gridEX1, gridEX2 and gridEX3 are public, so code outside the class can reach those
 * four controls directly.
 */
using Quaberen.Forms.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Quaberen.PrintFramework;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        /// <summary>
        /// Fields without an access modifier, from here through dataLoaded, are private by C#
        /// default. A readonly field can be assigned only in its declaration or a constructor, so
        /// ViewType stays fixed for the life of the form.
        /// </summary>
        readonly Type ViewType;
        /// <summary>
        /// The readonly modifier pins only the table reference. Rows and columns of SaleTable and
        /// PurchaseTable can still be added, changed or removed through that reference after
        /// construction.
        /// </summary>
        readonly DataTable SaleTable;
        readonly DataTable PurchaseTable;
        /// <summary>
        /// PrinterName and PageSizeName are not readonly, so they can be replaced while the dialog
        /// is open. Like any unassigned string field, each holds null until something assigns it,
        /// so readers must allow for null.
        /// </summary>
        string PrinterName;
        string PageSizeName;

        /// <summary>
        /// The print type is fixed at construction and cannot be switched on an existing instance.
        /// Choosing a different one means creating a new form.
        /// </summary>
        readonly Print.PrintType printType;

        /// <summary>
        /// Both settings objects are readonly references. Their properties can still change, but
        /// the form always refers to the same Sale and Purchase instances.
        /// </summary>
        readonly Sale SaleSettings;
        readonly Purchase PurchaseSettings;
        /// <summary>
        /// SaleOptions is kept separate from SaleSettings and has its own type, SaleConfig. It is
        /// also readonly, so it is fixed once the constructor finishes.
        /// </summary>
        readonly SaleConfig SaleOptions;
        /// <summary>
        /// ReportTable is readonly in the same way as the sale and purchase tables: the reference
        /// is fixed, but its contents are not.
        /// </summary>
        readonly DataTable ReportTable;
        /// <summary>
        /// PrintEntries is mutable and starts as null. Code that adds to it or enumerates it needs
        /// a list to have been assigned first.
        /// </summary>
        List<NamedValue> PrintEntries;
        /// <summary>
        /// System.Drawing.Printing.PaperSize gives Width and Height in hundredths of an inch. For
        /// example, an A4 sheet appears as 827 by 1169, so any conversion to millimetres divides by
        /// 100 and multiplies by 25.4: 827 becomes about 210.
        /// </summary>
        List<PaperSize> PaperSizes;
        /// <summary>
        /// CustomerTable and CompanyTable are not readonly, unlike the other tables. They can be
        /// loaded or swapped after construction and are null until then.
        /// </summary>
        DataTable CustomerTable;
        DataTable CompanyTable;
        /// <summary>
        /// Typed as IEnumerable, these fields promise only forward enumeration, with no Count or
        /// indexer. If the sequence behind a field is deferred, each foreach may run its source
        /// again rather than reuse earlier results.
        /// </summary>
        IEnumerable<ParametersForPrint> SalePrintParameters;
        IEnumerable<ParametersForPrint> PurchasePrintParameters;
        /// <summary>
        /// SelectedCustomer and ActiveCompany hold single objects. They stay null until assigned,
        /// so members that use them must handle the case where nothing has been chosen yet.
        /// </summary>
        CustomerPerson SelectedCustomer;
        CurrentCompany ActiveCompany;
        /// <summary>
        /// factorParameters is the only field here in lower camel case among the data fields. It is
        /// mutable and null until assigned.
        /// </summary>
        FactorParameters factorParameters;
        string FactorTitle;
        /// <summary>
        /// A decimal starts at 0m and keeps exact base-10 values. For example, 0.1m + 0.2m equals
        /// exactly 0.3m, where double arithmetic would not, which suits a money-like amount.
        /// </summary>
        decimal FactorAmount;
        /// <summary>
        /// A bool field starts as false. It stays false until some member sets it, which makes it
        /// usable as a once-per-instance guard.
        /// </summary>
        bool dataLoaded;

        /// <summary>
        /// IContainer, from System.ComponentModel, groups components. Disposing the container
        /// disposes every component it holds.
        /// </summary>
        private IContainer components;
        private UIGroupBox printerGroupBox;
        private UITab settingsTab;
        private UITabPage salePage;
        private UITabPage purchasePage;
        private UITabPage generalPage;
        private UITabPage fontPage;
        private Panel buttonPanel;
        private UIButton saveButton;
        private UIButton defaultButton;
        private UIButton resetButton;
        /// <summary>
        /// Public, unlike the other buttons, so outside code can reach this button directly.
        /// Assigning a new object to the field changes only the reference; it neither adds nor
        /// removes a control on the form.
        /// </summary>
        public UIButton cancelBtn;
        private Label printerLabel;
        private Label paperLabel;
        private Label copiesLabel;
        /// <summary>
        /// printerCombo and paperCombo are separate combo instances. Changing the selection in one
        /// does not update the other unless code ties them together.
        /// </summary>
        private myJanusCombo printerCombo;
        private myJanusCombo paperCombo;
        private IntegerUpDown marginTopUpDown;
        private UIGroupBox marginGroupBox;
        private IntegerUpDown marginLeftUpDown;
        private IntegerUpDown marginRightUpDown;
        private Label marginTopLabel;
        private Label marginLeftLabel;
        private UIGroupBox headerGroupBox;
        private Label headerTextLabel;
        private Label headerFontLabel;
        private Label headerColorLabel;
        private Label headerSizeLabel;
        private IntegerUpDown headerSizeUpDown;
        private IntegerUpDown headerTopUpDown;
        private IntegerUpDown headerLeftUpDown;
        private IntegerUpDown headerWidthUpDown;
        private UIGroupBox footerGroupBox;
        private IntegerUpDown footerTopUpDown;
        private IntegerUpDown footerLeftUpDown;
        private IntegerUpDown footerWidthUpDown;
        private IntegerUpDown footerSizeUpDown;
        private Label footerTopLabel;
        private Label footerLeftLabel;
        private Label footerWidthLabel;
        private Label footerSizeLabel;
        private CheckBox showBordersCheck;
        private UIGroupBox orientationGroupBox;
        private UIGroupBox copiesGroupBox;
        private PictureBox logoPictureBox;
        private UIButton browseButton;
        private UIButton colorButton2;
        /// <summary>
        /// copiesUpDown and pagesUpDown are distinct controls from copyCountUpDown,
        /// pageRangeFromUpDown and pageRangeToUpDown further down. Each keeps its own value.
        /// </summary>
        private IntegerUpDown copiesUpDown;
        private IntegerUpDown pagesUpDown;
        private Label copiesCountLabel;
        private Label pagesLabel;
        private Label orientationLabel;
        /// <summary>
        /// orientationCombo and orientationCombo2 are two separate controls. A value set on one is
        /// not reflected in the other.
        /// </summary>
        private myJanusCombo orientationCombo;
        private Label fontLabel;
        private Label sizeLabel;
        private IntegerUpDown fontSizeUpDown;
        private IntegerUpDown spacingUpDown;
        private UIGroupBox spacingGroupBox;
        private CheckBox autoSpacingCheck;
        private myJanusCombo alignCombo;
        private Label alignLabel;
        private UIButton printButton;
        private UIButton previewButton;
        private UIButton exportButton;
        private UIButton closeButton;
        /// <summary>
        /// gridEX1 is public, like gridEX2 and gridEX3, so code outside the form can reach and
        /// configure it. Keep that in mind before renaming or removing it.
        /// </summary>
        public GridEX gridEX1;
        /// <summary>
        /// A typed DataSet: its tables and columns are declared as members of the
        /// PrintSettingDataSet class, and the fields here point at an instance of it.
        /// </summary>
        private PrintSettingDataSet settingsDataSet;
        /// <summary>
        /// Each BindingSource tracks its own Position and Current item. Moving through sale rows
        /// does not move the purchase binding, and the reverse is also true.
        /// </summary>
        private BindingSource saleBindingSource;
        private BindingSource purchaseBindingSource;
        /// <summary>
        /// A ColorDialog's Color property holds the user's pick only when ShowDialog returns
        /// DialogResult.OK. On Cancel, the previous color remains.
        /// </summary>
        private ColorDialog colorDialog;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK when a file is chosen, and FileName
        /// then holds the full path. Any other result means no file was picked.
        /// </summary>
        private OpenFileDialog logoDialog;
        private CheckBox useDefaultCheck;
        /// <summary>
        /// sizeCombo2 is a different instance from sizeCombo. Each keeps its own list and
        /// selection.
        /// </summary>
        private myJanusCombo sizeCombo2;
        private Label marginUnitLabel;
        private UIGroupBox printGroupBox;
        private IntegerUpDown printCountUpDown;
        private myJanusCombo printModeCombo;
        private UICheckBox showPriceCheck;
        private UICheckBox showTaxCheck;
        private UICheckBox showTotalCheck;
        private TextBox headerTextBox;
        private Label titleLabel;
        private IntegerUpDown titleSizeUpDown;
        private Label titleFontLabel;
        private UIFontPicker titleFontPicker;
        private Label colorLabel;
        private UIColorButton firstColorButton;
        private Label widthLabel;
        private IntegerUpDown widthUpDown;
        private Label heightLabel;
        private Label nameLabel;
        private myJanusCombo nameCombo;
        private TextBox nameTextBox;
        private Label addressLabel;
        private Label phoneLabel;
        private myJanusCombo phoneCombo;
        private CheckBox showLogoCheck;
        private IntegerUpDown logoWidthUpDown;
        private myJanusCombo logoPositionCombo;
        private IntegerUpDown logoHeightUpDown;
        private myJanusCombo logoAlignCombo;
        private IntegerUpDown logoOffsetUpDown;
        private myJanusCombo logoStyleCombo;
        private UICheckBox showDateCheck;
        private UICheckBox showTimeCheck;
        private UICheckBox showPageNumberCheck;
        private UICheckBox showFooterCheck;
        private UIGroupBox dateGroupBox;
        private CheckBox dateCheck;
        private UIGroupBox itemGroupBox;
        /// <summary>
        /// Public like gridEX1. It sits alongside itemBindingSource, but this field declaration
        /// sets up no binding between them.
        /// </summary>
        public GridEX gridEX2;
        /// <summary>
        /// itemBindingSource has its own Position, separate from the sale, purchase, column, layout
        /// and content binding sources.
        /// </summary>
        private BindingSource itemBindingSource;
        private UIGroupBox customerGroupBox;
        private TextBox customerNameTextBox;
        private TextBox customerCodeTextBox;
        private Label customerNameLabel;
        private Label customerCodeLabel;
        private UITabPage itemsPage;
        private CheckBox showCustomerCheck;
        private Label customerPhoneLabel;
        private UIGroupBox addressGroupBox;
        private TextBox addressTextBox;
        private Label addressCaptionLabel;
        private TextBox cityTextBox;
        private Label cityLabel;
        private TextBox postalCodeTextBox;
        private Label postalCodeLabel;
        private TextBox countryTextBox;
        private Label countryLabel;
        private TextBox phoneTextBox;
        private TextBox faxTextBox;
        private Label faxLabel;
        private Label emailLabel;
        private UIGroupBox totalsGroupBox;
        private IntegerUpDown totalTopUpDown;
        private IntegerUpDown totalLeftUpDown;
        private IntegerUpDown totalWidthUpDown;
        private IntegerUpDown totalHeightUpDown;
        private IntegerUpDown totalSpacingUpDown;
        private UICheckBox showSubtotalCheck;
        private UICheckBox showDiscountCheck;
        private UICheckBox showVatCheck;
        private UICheckBox showGrandTotalCheck;
        private UICheckBox boldTotalCheck;
        private UICheckBox italicTotalCheck;
        private UICheckBox underlineTotalCheck;
        private UICheckBox showQuantityCheck;
        private UICheckBox showUnitCheck;
        private UICheckBox showDescriptionCheck;
        private UICheckBox showCodeCheck;
        private UICheckBox wrapTextCheck;
        private UICheckBox alternateRowsCheck;
        private UICheckBox gridLinesCheck;
        private UICheckBox headerRowCheck;
        private Label itemCodeLabel;
        private Label itemNameLabel;
        private Label itemQuantityLabel;
        private Label itemPriceLabel;
        private Label itemTotalLabel;
        private UIFontPicker itemFontPicker;
        private UIFontPicker totalFontPicker;
        private UIFontPicker footerFontPicker;
        private UIFontPicker headerFontPicker;
        private UIFontPicker bodyFontPicker;
        private CheckBox useColorCheck;
        private myJanusCombo alignmentCombo;
        private Label alignmentLabel;
        private CheckBox boldCheck;
        private CheckBox italicCheck;
        private UIColorButton colorButton;
        private CheckBox colorButtonToggle;
        private UIGroupBox columnGroupBox;
        /// <summary>
        /// Public like the other two grids. It sits next to columnBindingSource, and each keeps its
        /// own state.
        /// </summary>
        public GridEX gridEX3;
        private BindingSource columnBindingSource;
        private Label columnLabel;
        private Label widthCaptionLabel;
        private myJanusCombo columnAlignCombo;
        private myJanusCombo columnFormatCombo;
        private UIColorButton columnColorButton;
        private CheckBox columnVisibleCheck;
        private UIButton addColumnButton;
        private UIButton removeColumnButton;
        /// <summary>
        /// UIContextMenu and UICommand come from the Janus.Windows.UI.CommandBars namespace.
        /// copyCommand is a command object that the menu can list.
        /// </summary>
        private UIContextMenu gridContextMenu;
        private UICommand copyCommand;
        private UITabPage layoutPage;
        /// <summary>
        /// headerGroupBox2 and footerGroupBox2 are distinct from headerGroupBox and footerGroupBox.
        /// Controls placed in one group are not in the other.
        /// </summary>
        private UIGroupBox headerGroupBox2;
        private UIGroupBox footerGroupBox2;
        private UICheckBox pageOptionCheck;
        private UICheckBox duplexCheck;
        private UICheckBox collateCheck;
        private UICheckBox fitToPageCheck;
        private UICheckBox centerHorizontalCheck;
        private UICheckBox centerVerticalCheck;
        private UICheckBox printBackgroundCheck;
        private UICheckBox printHeadersCheck;
        private UICheckBox headerCheckBox;
        private UICheckBox acknowledgeWarningCheckBox;
        private UICheckBox printCropMarksCheck;
        private UICheckBox optionTwoCheckBox;
        /// <summary>
        /// A further BindingSource with its own Position. Layout bindings move independently of
        /// every other binding source on the form.
        /// </summary>
        private BindingSource layoutBindingSource;
        private UIGroupBox scaleGroupBox;
        private IntegerUpDown scaleXUpDown;
        private IntegerUpDown scaleYUpDown;
        private Label scaleXLabel;
        private Label scaleYLabel;
        private IntegerUpDown scaleUpDown;
        private myJanusCombo scaleModeCombo;
        private myJanusCombo orientationCombo2;
        private Label scaleLabel;
        private Label scaleUnitLabel;
        private Label scaleModeLabel;
        private UIGroupBox zoomGroupBox;
        private IntegerUpDown zoomUpDown;
        private IntegerUpDown zoomStepUpDown;
        private Label zoomLabel;
        private Label zoomStepLabel;
        private IntegerUpDown zoomMinUpDown;
        private myJanusCombo zoomModeCombo;
        private myJanusCombo sizeCombo;
        private Label zoomModeLabel;
        private Label zoomUnitLabel;
        private Label zoomMaxLabel;
        private UIGroupBox marginsGroupBox;
        private IntegerUpDown bottomMarginUpDown;
        private IntegerUpDown rightMarginUpDown;
        private Label bottomMarginLabel;
        private Label rightMarginLabel;
        private IntegerUpDown leftMarginUpDown;
        private myJanusCombo marginUnitCombo;
        private myJanusCombo marginModeCombo;
        private Label marginCaptionLabel;
        private Label marginRightLabel;
        private Label marginBottomLabel;
        private UICheckBox showMarginsCheck;
        private UICheckBox marginsEnabledCheck;
        private UICheckBox marginsLockedCheck;
        private Label notesLabel;
        private myJanusEditBox notesEditBox;
        private Label footnoteLabel;
        private myJanusEditBox footnoteEditBox;
        private Label signatureLabel;
        private myJanusEditBox signatureEditBox;
        private Label stampLabel;
        private myJanusEditBox stampEditBox;
        private myJanusEditBox headerEditBox;
        private myJanusEditBox greetingEditBox;
        private myJanusEditBox closingEditBox;
        private myJanusEditBox pathEdit;
        /// <summary>
        /// printerBindingSource and printersDataSet form a second typed-DataSet pairing, separate
        /// from settingsDataSet. Rows in one are not visible through the other.
        /// </summary>
        private BindingSource printerBindingSource;
        private PrintersDataSet printersDataSet;
        /// <summary>
        /// marginsGroupBox2 is a separate container from marginsGroupBox. Child controls belong to
        /// one of them only.
        /// </summary>
        private UIGroupBox marginsGroupBox2;
        private Label watermarkLabel;
        private Label watermarkTextLabel;
        private IntegerUpDown watermarkSizeUpDown;
        private Label watermarkSizeLabel;
        private IntegerUpDown watermarkAngleUpDown;
        private Label watermarkAngleLabel;
        /// <summary>
        /// Unlike IntegerUpDown, a NumericUpDown exposes Value as a decimal. Setting a Value
        /// outside its Minimum and Maximum throws ArgumentOutOfRangeException rather than clamping,
        /// so assigned values must be range-checked or clamped first.
        /// </summary>
        private NumericUpDown watermarkOpacityUpDown;
        private NumericUpDown watermarkScaleUpDown;
        private myJanusCombo watermarkFontCombo;
        private Label watermarkFontLabel;
        private myJanusCombo watermarkPositionCombo;
        private Label watermarkPositionLabel;
        private UICheckBox watermarkVisibleCheck;
        private UICheckBox watermarkTiledCheck;
        private myJanusCombo watermarkModeCombo;
        private Label watermarkModeLabel;
        private myJanusCombo paperTrayCombo;
        private Label paperTrayLabel;
        private myJanusCombo paperSourceCombo;
        private Label paperSourceLabel;
        private myJanusCombo duplexModeCombo;
        private myJanusCombo colorModeCombo;
        private myJanusCombo qualityCombo;
        private myJanusCombo resolutionCombo;
        private myJanusCombo collationCombo;
        private Label collationLabel;
        private IntegerUpDown copyCountUpDown;
        /// <summary>
        /// pageRangeFromUpDown and pageRangeToUpDown are independent controls. Nothing in these
        /// declarations keeps the from value at or below the to value.
        /// </summary>
        private IntegerUpDown pageRangeFromUpDown;
        private IntegerUpDown pageRangeToUpDown;
        private IntegerUpDown paperWidthUpDown;
        private IntegerUpDown paperHeightUpDown;
        private IntegerUpDown paperTopUpDown;
        private IntegerUpDown paperLeftUpDown;
        private IntegerUpDown paperRightUpDown;
        private IntegerUpDown paperBottomUpDown;
        private IntegerUpDown paperOffsetUpDown;
        private Label paperWidthLabel;
        private Label paperHeightLabel;
        /// <summary>
        /// These image controls are declared as IntegerUpDown, so they hold whole numbers. Any
        /// fractional value must be scaled or rounded before it can be shown in them.
        /// </summary>
        private IntegerUpDown dpiUpDown;
        private IntegerUpDown brightnessUpDown;
        private IntegerUpDown contrastUpDown;
        private IntegerUpDown gammaUpDown;
        private IntegerUpDown densityUpDown;
        private IntegerUpDown sharpnessUpDown;
        private IntegerUpDown saturationUpDown;
        private IntegerUpDown hueUpDown;
        private myJanusCombo halftoneCombo;
        private UICheckBox invertCheck;
        /// <summary>
        /// mainTab is a second UITab, separate from settingsTab. Its pages are different objects
        /// from those in settingsTab.
        /// </summary>
        private UITab mainTab;
        private UITabPage printerPage;
        private UITabPage previewPage;
        private UITabPage exportPage;
        private TextBox commentTextBox;
        private myJanusCombo commentCombo;
        private CheckBox commentEnabledCheck;
        private Label commentLabel;
        private myJanusCombo commentStyleCombo;
        private Label commentStyleLabel;
        private IntegerUpDown commentSizeUpDown;
        private IntegerUpDown commentWidthUpDown;
        private IntegerUpDown commentHeightUpDown;
        private IntegerUpDown commentTopUpDown;
        private IntegerUpDown commentLeftUpDown;
        private Label commentPositionLabel;
        private IntegerUpDown commentIndentUpDown;
        private IntegerUpDown commentSpacingUpDown;
        private IntegerUpDown commentLineUpDown;
        private IntegerUpDown commentMaxUpDown;
        private IntegerUpDown commentMinUpDown;
        private Label commentLengthLabel;
        private TextBox bindingTextBox;
        private CheckBox bindingCheckBox;
        private CheckBox summaryVisibleCheck;
        private Panel summaryPanel;
        private IntegerUpDown summaryTopUpDown;
        private IntegerUpDown summaryLeftUpDown;
        private Label summaryLabel;
        private Label summaryCaptionLabel;
        private IntegerUpDown summaryWidthUpDown;
        private IntegerUpDown summaryHeightUpDown;
        private Label summaryTextLabel;
        private Label summaryTotalLabel;
        private UICheckBox summaryTotalCheck;
        private Label summaryFontLabel;
        private IntegerUpDown summarySizeUpDown;
        private UICheckBox summaryBoldCheck;
        private UICheckBox summaryItalicCheck;
        private UICheckBox summaryUnderlineCheck;
        private UIFontPicker summaryFontPicker;
        private Label summaryColorLabel;
        private IntegerUpDown summaryIndentUpDown;
        private UICheckBox summaryWrapCheck;
        private UICheckBox summaryShadowCheck;
        private UICheckBox summaryOutlineCheck;
        private UIFontPicker summaryAltFontPicker;
        private UIColorButton summaryColorButton;
        private UIColorButton summaryBackColorButton;
        private Label summaryBackLabel;
        private Label summaryBorderLabel;
        private UICheckBox summaryBorderCheck;
        private myJanusEditBox summaryNoteEditBox;
        private UIContextMenu summaryContextMenu;
        /// <summary>
        /// UICommandManager and UIRebar come from the Janus.Windows.UI.CommandBars namespace. The
        /// four rebars are separate objects, one field for each of top, bottom, left and right.
        /// </summary>
        private UICommandManager commandManager;
        private UIRebar topRebar;
        private UICommand saveCommand;
        private UICommand openCommand;
        private UIRebar bottomRebar;
        private UIRebar leftRebar;
        private UIRebar rightRebar;
        private UICommand printCommand;
        private UICommand helpCommand;
        private Label toolbarLabel;
        private Label statusLabel;
        private Label progressLabel;
        private UIButton okButton;
        private UIButton applyButton;
        private UIButton restoreButton;
        private UIButton helpButton;
        /// <summary>
        /// toolContextMenu is a separate context menu from gridContextMenu and summaryContextMenu.
        /// Each holds its own set of commands.
        /// </summary>
        private UIContextMenu toolContextMenu;
        private UICommand cutCommand;
        private UICommand pasteCommand;
        private UICommand undoCommand;
        private UICommand redoCommand;
        private UICommand deleteCommand;
        private UICommand selectAllCommand;
        private UICommand refreshCommand;
        private UICommand exitCommand;
        private CheckBox autoCheck;
        private UICheckBox enableCheck;
        private UICheckBox visibleCheck;
        private IntegerUpDown minWidthUpDown;
        private IntegerUpDown maxWidthUpDown;
        private IntegerUpDown indentUpDown;
        private myJanusCombo fontStyleCombo;
        private IntegerUpDown heightUpDown;
        private IntegerUpDown tabWidthUpDown;
        private IntegerUpDown tabIndexUpDown;
        private myJanusCombo tabAlignCombo;
        private UICheckBox tabVisibleCheck;
        private IntegerUpDown lineSpacingUpDown;
        private IntegerUpDown letterSpacingUpDown;
        private IntegerUpDown wordSpacingUpDown;
        private myJanusCombo tabStyleCombo;
        private UICheckBox tabEnabledCheck;
        private IntegerUpDown offsetXUpDown;
        private IntegerUpDown offsetYUpDown;
        private IntegerUpDown rotationUpDown;
        private myJanusCombo rotationCombo;
        private UICheckBox rotationEnabledCheck;
        private IntegerUpDown shadowXUpDown;
        private IntegerUpDown shadowYUpDown;
        private IntegerUpDown shadowSizeUpDown;
        private myJanusCombo shadowColorCombo;
        private UICheckBox shadowVisibleCheck;
        private IntegerUpDown outlineWidthUpDown;
        private IntegerUpDown outlineHeightUpDown;
        private IntegerUpDown outlineOffsetUpDown;
        private myJanusCombo outlineColorCombo;
        private UICheckBox outlineVisibleCheck;
        private CheckBox outlineEnabledCheck;
        /// <summary>
        /// An ImageList returns images by index or key. An index past its count, or an unknown key,
        /// yields no image.
        /// </summary>
        private ImageList iconImageList;
        private Panel iconPanel;
        private Panel contentPanel;
        private UICheckBox contentCheck;
        private UITabPage contentPage;
        private UICheckBox contentVisibleCheck;
        private UIGroupBox contentGroupBox;
        private Label contentLabel;
        private Label contentTitleLabel;
        private Label contentSubtitleLabel;
        private Label contentDescriptionLabel;
        private Label contentNoteLabel;
        private Label contentFooterLabel;
        private Label contentHeaderLabel;
        private Label contentTotalLabel;
        private Label contentDateLabel;
        private Label contentTimeLabel;
        private Label contentPageLabel;
        private Label contentCountLabel;
        private TextBox contentTitleTextBox;
        private TextBox contentSubtitleTextBox;
        private TextBox contentDescriptionTextBox;
        private TextBox contentNoteTextBox;
        private TextBox contentFooterTextBox;
        private TextBox contentHeaderTextBox;
        private TextBox contentTotalTextBox;
        private TextBox contentDateTextBox;
        private TextBox contentTimeTextBox;
        private TextBox contentPageTextBox;
        private TextBox contentCountTextBox;
        private TextBox contentCodeTextBox;
        private UICheckBox contentEnabledCheck;
        private BindingSource contentBindingSource;
        private TextBox contentAltTextBox;
        private Label contentAltLabel;
        private TextBox contentExtraTextBox;
        private Label contentExtraLabel;
        private TextBox contentLinkTextBox;
        private Label contentLinkLabel;
        private TextBox contentRefTextBox;
        private Label contentRefLabel;
        private Label contentNumberLabel;
        private TextBox contentNumberTextBox;
        private Label contentIdLabel;
        private TextBox contentIdTextBox;
        private TextBox contentCodeValueTextBox;
        private Label contentCodeLabel;
        private TextBox contentRemarkTextBox;
        private Label contentRemarkLabel;
        private IntegerUpDown contentWidthUpDown;
        private IntegerUpDown contentHeightUpDown;
        private IntegerUpDown contentSpacingUpDown;
        private myJanusCombo contentAlignCombo;
        private UICheckBox contentBoldCheck;
        private IntegerUpDown contentSizeUpDown;
        private IntegerUpDown contentIndentUpDown;
        private Label contentFontLabel;
        private Label contentColorLabel;
        private myJanusCombo contentFontCombo;
        private Label contentStyleLabel;
        private UIButton contentApplyButton;
        private PictureBox contentPictureBox;
        private PictureBox contentIconPictureBox;
        private PictureBox contentBannerPictureBox;
        private PictureBox contentThumbPictureBox;
        private UITabPage contentExtraPage;
        private CheckBox contentExtraCheck;
        private UIGroupBox contentExtraGroupBox;
        private myJanusCombo contentExtraCombo;
        private Label contentCaptionLabel;
        private UIButton contentBrowseButton;
        private Label contentPreviewLabel;
        private Label contentStatusLabel;
        private CheckBox contentLockCheck;
        private CheckBox contentSelectCheck;
        private Label contentSelectLabel;
        private IntegerUpDown contentMarginUpDown;
        private TextBox contentMarginTextBox;
        private Label contentMarginLabel;
        private IntegerUpDown contentOffsetUpDown;
        private UICheckBox contentOffsetCheck;
        private UICheckBox contentVisibleFlagCheck;
        private UICheckBox contentLockedCheck;
        private Label contentLockedLabel;
        private UIFontPicker contentFontPicker;
        /// <summary>
        /// TrackBar.Value is an int that must lie within Minimum and Maximum. Assigning outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private TrackBar contentZoomTrackBar;
        private Label contentZoomLabel;
        private CheckBox contentGridCheck;
        private CheckBox contentRulerCheck;
        private CheckBox contentGuideCheck;
        private CheckBox contentSnapCheck;
        /// <summary>
        /// watermarkPictureBox is separate from the content picture boxes. Setting an image on one
        /// leaves the others unchanged.
        /// </summary>
        private PictureBox watermarkPictureBox;
        /// <summary>
        /// contentSourceBindingSource and contentBindingSource are two binding sources that each
        /// track their own position.
        /// </summary>
        private BindingSource contentSourceBindingSource;
        private Label contentSizeLabel;
        /// <summary>
        /// contentScaleUpDown is a NumericUpDown, so its Value is a decimal, like the watermark and
        /// body controls. It throws on out-of-range assignment in the same way.
        /// </summary>
        private NumericUpDown contentScaleUpDown;
        private UIButton contentSaveButton;
        private Label contentNameLabel;
        private UIColorButton contentColorButton;
        /// <summary>
        /// contentOpacityTrackBar has the same Minimum and Maximum rule as contentZoomTrackBar. A
        /// value taken from elsewhere must be clamped into range before it is assigned.
        /// </summary>
        private TrackBar contentOpacityTrackBar;
        private Label contentOpacityLabel;
        private UICheckBox contentHiddenCheck;
        private UICheckBox contentReadOnlyCheck;
        private UICheckBox contentDefaultCheck;
        private UICheckBox contentSystemCheck;
        private UICheckBox contentUserCheck;
        private UICheckBox contentPrintCheck;
        private IntegerUpDown contentRowUpDown;
        private Label contentRowLabel;
        private IntegerUpDown contentColumnUpDown;
        private IntegerUpDown contentPageUpDown;
        private IntegerUpDown contentLineCountUpDown;
        private myJanusCombo contentLineCombo;
        private Label contentLineLabel;
        private UICheckBox contentLineCheck;
        private Label contentLineValueLabel;
        private IntegerUpDown contentLineWidthUpDown;
        private IntegerUpDown contentLineHeightUpDown;
        private Label contentLineTextLabel;
        private UICheckBox contentLineBoldCheck;
        private UICheckBox contentLineItalicCheck;
        private UICheckBox contentLineUnderlineCheck;
        private UICheckBox contentLineStrikeCheck;
        private UICheckBox contentLineWrapCheck;
        private UICheckBox contentLineBorderCheck;
        private IntegerUpDown contentLineTopUpDown;
        private IntegerUpDown contentLineLeftUpDown;
        private IntegerUpDown contentLineRightUpDown;
        private myJanusCombo contentLineStyleCombo;
        private UICheckBox contentLineVisibleCheck;
        private IntegerUpDown contentLineSizeUpDown;
        private IntegerUpDown contentLineGapUpDown;
        private IntegerUpDown contentLineOffsetUpDown;
        private myJanusCombo contentLineColorCombo;
        private UICheckBox contentLineEnabledCheck;
        private GroupBox footerNoteGroupBox;
        private GroupBox headerNoteGroupBox;
        private GroupBox logoGroupBox;
        private Label optionsLabel;
        private UICheckBox optionsCheck;
        private Label optionsNoteLabel;
        private UICheckBox optionsEnabledCheck;
        private Label optionsCaptionLabel;
        private UICheckBox optionsVisibleCheck;
        private GroupBox footerInfoGroupBox;
        private Label footerInfoLabel;
        private UICheckBox footerInfoCheck;
        private GroupBox headerInfoGroupBox;
        private Label headerInfoLabel;
        private UICheckBox headerInfoCheck;
        private GroupBox bodyGroupBox;
        private Label bodyLabel;
        private UICheckBox bodyCheck;
        private IntegerUpDown bodySizeUpDown;
        private Label bodyCaptionLabel;
        private Label bodyFontLabel;
        private Label bodyColorLabel;
        private Label bodyStyleLabel;
        private Label bodyAlignLabel;
        private Label bodySpacingLabel;
        private Label bodyIndentLabel;
        /// <summary>
        /// The body values from here through bodyGapUpDown are NumericUpDown controls with decimal
        /// Value, unlike bodySizeUpDown and bodyValueUpDown, which are IntegerUpDown. Values moved
        /// between the two kinds need a decimal to int conversion, which the C# language requires
        /// to be written as an explicit cast.
        /// </summary>
        private NumericUpDown bodyScaleUpDown;
        private NumericUpDown bodyOpacityUpDown;
        private NumericUpDown bodyAngleUpDown;
        private NumericUpDown bodyOffsetUpDown;
        private NumericUpDown bodyLineUpDown;
        private NumericUpDown bodyTopUpDown;
        private NumericUpDown bodyLeftUpDown;
        private NumericUpDown bodyRightUpDown;
        private NumericUpDown bodyBottomUpDown;
        private NumericUpDown bodyWidthUpDown;
        private NumericUpDown bodyHeightUpDown;
        private NumericUpDown bodyGapUpDown;
        private CheckBox bodyEnabledCheck;
        private UICheckBox bodyVisibleCheck;
        private myJanusCombo bodyStyleCombo;
        private Label bodyNoteLabel;
        private TextBox bodyNoteTextBox;
        private Label bodyTitleLabel;
        private TextBox bodyTitleTextBox;
        private Label bodyValueLabel;
        private IntegerUpDown bodyValueUpDown;
        /// <summary>
        /// bodyTotalLabel is the last control field declared, and the class body ends after it.
        /// </summary>
        private Label bodyTotalLabel;
    }
}
