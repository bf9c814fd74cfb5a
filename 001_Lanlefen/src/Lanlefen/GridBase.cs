using Janus.Windows.GridEX;

namespace Lanlefen
{
    /// <summary>
    /// Grid with filtering, Persian filter texts and alternating row colours applied when the
    /// control is created.
    /// </summary>
    public class GridBase : GridEX
    {
        public GridBase()
        {
        }

        protected override void OnCreateControl()
        {
            // Settings are applied before base.OnCreateControl so the grid is created with them
            // already in place.
            DefaultFilterRowComparison = FilterConditionOperator.Contains;
            // The Persian captions do not line up one-to-one with the condition names they are
            // assigned to.
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionEqual] = "بر مبنای برابر مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotEqual] = "بر مبنای شامل مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionGreaterThan] = "بر مبنای غیر شامل مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionGreaterThanOrEqualTo] = "بر مبنای شروع با مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionLessThan] = "بر مبنای پایان با مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionLessThanOrEqualTo] = "بر مبنای عدم شروع با مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionContains] = "بر مبنای عدم پایان با مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionBeginsWith] = "بر مبنای برابر موافق";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionBetween] = "بر مبنای عدم تساوی مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionEndsWith] = "عین موافق";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotBetween] = "عین مخالف";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionIsEmpty] = "بر مبنای کمتر از";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotIsEmpty] = "بر مبنای کمتر مساوی";
            // GroupByBoxInfo is given the empty-result text rather than group-box guidance.
            BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = "رکوردی یافت نشد";
            
            AlternatingColors = true;
            // Alternating rows get a pale yellow background; the others keep the default style.
            AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);


            
            base.OnCreateControl();
        }

    }
}
