/*
 * Subclasses the GridEX control to apply shared defaults just before the control is created. The
 * filter row matches by Contains, the built-in filter condition and group-by box texts are
 * replaced with Persian captions, and alternate rows get a pale yellow background.
 */
using Janus.Windows.GridEX;

namespace Lanlefen
{
    public class GridBase : GridEX
    {
        public GridBase()
        {
        }

        protected override void OnCreateControl()
        {
            // New filter-row cells use a substring match unless the user picks another condition.
            DefaultFilterRowComparison = FilterConditionOperator.Contains;
            // Each Persian caption describes the condition it is assigned to.
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionEqual] = "بر مبنای برابر";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotEqual] = "بر مبنای نابرابر";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionGreaterThan] = "بر مبنای بزرگتر از";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionGreaterThanOrEqualTo] = "بر مبنای بزرگتر مساوی";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionLessThan] = "بر مبنای کمتر از";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionLessThanOrEqualTo] = "بر مبنای کمتر مساوی";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionContains] = "بر مبنای شامل";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionBeginsWith] = "بر مبنای شروع با";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionBetween] = "بر مبنای بین";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionEndsWith] = "بر مبنای پایان با";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotBetween] = "بر مبنای خارج از بین";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionIsEmpty] = "بر مبنای خالی";
            BuiltInTexts[GridEXBuiltInText.FilterRowConditionNotIsEmpty] = "بر مبنای غیر خالی";
            BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = "رکوردی یافت نشد";
            
            AlternatingColors = true;
            // FromArgb(255, 255, 192) is a light yellow, painted on every second row.
            AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);


            
            // The defaults are set before the base call, so they are already in place when
            // handlers of the CreateControl event run.
            base.OnCreateControl();
        }

    }
}
