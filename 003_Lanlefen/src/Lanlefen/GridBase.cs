/*
 * Subclass of the Janus GridEX grid that configures itself when its control is first created. It
 * makes filter-row matching contains-based, replaces the filter-popup and group-by captions with
 * the fixed texts below, and turns on alternating row colors. All of this is set before the base
 * creation logic runs.
 */
using System;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Windows.Forms;

namespace Quaberen
{
    public class GridBase : GridEX
    {
        public GridBase()
        {
        }

        protected override void OnCreateControl()
        {
            try
            {
                // Filter-row entries match any cell that contains the typed text, not only exact
                // values.
                DefaultFilterRowComparison = FilterConditionOperator.Contains;
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterShowControlFilter] = "مقادير موجود در ستون";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterShowAllFilters] = "نمايش همه فيلترها";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterHideAllFilters] = "بستن همه فيلترها";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterClearFilter] = "پاک کردن فيلترها";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterClearAllFilters] = "پاک کردن همه فيلترهاي ست شده";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterGroupTitleFilterTypes] = "نوع فيلتر را تعيين کنيد";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterDropDownApplyButtonText] = "اعمال فيلتر";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterDropdownCancelButtonText] = "انصراف";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterTabEntityFilter] = "فيلتر رکوردي";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterTabControlFilter] = "فيلتر ستوني";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterTabFormulaFilter] = "فيلتر فرمولي";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterFormulaTabText] = "نوشتن فرمول";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterControlFilterBtnSelectAllText] = "انتخاب همه";
                this.BuiltInTexts[GridEXBuiltInText.PopupFilterControlFilterBtnClearAllText] = "پاک کردن همه";
                this.BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = "گروه بندي توسط";
                this.AlternatingColors = true;
                // Alternating rows get a pale yellow background (ARGB 255, 255, 192).
                this.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);

                // The base creation step runs only after every caption and style above has been
                // assigned.
                base.OnCreateControl();
            }
            catch (System.Exception ex)
            {
                // A failure is reported with this grid as context and then rethrown, so callers
                // still receive the original exception.
                Inventory.ErrorReporter.ErrorNotification(ex, this);
                throw;
            }
        }
    }
}
