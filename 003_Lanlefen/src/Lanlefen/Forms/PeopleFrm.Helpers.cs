/*
 * Static helpers for PeopleFrm that pick and project grid columns, pair PersonType values with
 * their descriptions, read values out of sales and key-value pairs, and switch the form's controls
 * between a loading state and a working state. The disable and show helpers set the grid, loading
 * bar, content panel and navigator to one state, and the enable and hide helpers set those same
 * four controls back to the opposite state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lanlefen.Business.General;
using Lanlefen.Business.Structure;
using Lanlefen.Entities;
using Billing;
using Janus.Windows.GridEX;

namespace Lanlefen.Forms
{
    public partial class PeopleFrm : Form
    {
        /// <summary>
        /// A column counts only when it is visible and its key is neither "Status" nor
        /// "LastSendDate", so a hidden column is left out whatever its key.
        /// </summary>
        private static bool IsVisibleDataColumn(GridEXColumn column)
        {
            return column.Visible && column.Key != "Status" && column.Key != "LastSendDate";
        }

        private static string GetColumnKey(GridEXColumn column)
        {
            return column.Key;
        }

        private static string GetColumnCaption(GridEXColumn column)
        {
            return column.Caption;
        }

        /// <summary>
        /// Pairs the enum value with the text EnumUtil.GetDescription gives for it, so a list can
        /// show the description while still carrying the value.
        /// </summary>
        private static DescribedValue<PersonType, string> CreatePersonTypeOption(PersonType personType)
        {
            return new DescribedValue<PersonType, string>(personType, EnumUtil.GetDescription(personType));
        }

        private static void EnableValueList(GridEX grid)
        {
            // Turns on value-list lookup for one column of the root table, whose key is read
            // through StringDecoder.ReadString.
            grid.RootTable.Columns[StringDecoder.ReadString(11114)].HasValueList = true;
        }

        private static void DisableGrid(PeopleFrm form)
        {
            ((Control) form.peopleGrid).Enabled = false;
        }

        private static void ShowLoadingBar(PeopleFrm form)
        {
            form.loadingBar.Visible = true;
        }

        private static void DisablePanel(PeopleFrm form)
        {
            form.contentPanel.Enabled = false;
        }

        private static void DisableNavigator(PeopleFrm form)
        {
            form.bindingNavigator.Enabled = false;
        }

        private static decimal GetSaleTotal(Sale sale)
        {
            return sale.Total;
        }

        private static void RefetchGrid(PeopleFrm form)
        {
            form.peopleGrid.Refetch();
        }

        /// <summary>
        /// Undoes DisableGrid; together with HideLoadingBar, EnablePanel and EnableNavigator it
        /// puts back what the disable and show helpers changed.
        /// </summary>
        private static void EnableGrid(PeopleFrm form)
        {
            ((Control) form.peopleGrid).Enabled = true;
        }

        private static void HideLoadingBar(PeopleFrm form)
        {
            form.loadingBar.Visible = false;
        }

        private static void EnablePanel(PeopleFrm form)
        {
            form.contentPanel.Enabled = true;
        }

        private static void EnableNavigator(PeopleFrm form)
        {
            form.bindingNavigator.Enabled = true;
        }

        /// <summary>
        /// This getter and the next ignore the key and return only the text of the pair.
        /// </summary>
        private static string GetByteKeyValue(KeyValuePair<byte, string> item)
        {
            return item.Value;
        }

        private static string GetLongKeyValue(KeyValuePair<long, string> item)
        {
            return item.Value;
        }

        /// <summary>
        /// Builds the same described value as CreatePersonTypeOption.
        /// </summary>
        private static DescribedValue<PersonType, string> CreatePersonTypeEntry(PersonType personType)
        {
            return new DescribedValue<PersonType, string>(personType, EnumUtil.GetDescription(personType));
        }
    }
}
