/*
 * Static helpers and small state-holder classes drive a record import on the form: they stamp
 * start and end times into logBox, size and step backupProgressBar, show the bar while disabling
 * backupGroup, log added facilities and detail lines, and supply list selectors and predicates.
 * Holders keep values such as the maximum, key or current facility for later calls.
 */
using Billing;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lanlefen.Forms
{
    public partial class ConfigFrm : Form
    {
        private static void UpdateStatusTime(ConfigFrm sender)
        {
            // Assigns rather than appends, so any earlier log is cleared and the start time
            // becomes the first line.
            sender.logBox.Text = "شروع ثبت رکوردهای جدول:" + DateTime.Now.ToLongTimeString();
        }
        private static void RefreshProgress(ConfigFrm sender)
        {
            var bar = sender.backupProgressBar;
            bar.Value += 0;
        }
        private static void IncrementProgress(ConfigFrm sender)
        {
            // ProgressBar rejects a Value above Maximum, so SetMaximum must first be given at
            // least the number of steps taken.
            sender.backupProgressBar.Value += 1;
        }
        private static void AdvanceProgress(ConfigFrm sender)
        {
            sender.backupProgressBar.Value += 1;
        }
        private static void BumpProgress(ConfigFrm sender)
        {
            sender.backupProgressBar.Value += 1;
        }

        private static void AppendLog(ConfigFrm sender)
        {
            // Appends on a new line, keeping the start line written by UpdateStatusTime above it.
            sender.logBox.Text = sender.logBox.Text + Environment.NewLine + "پایان ثبت رکوردهای جدول:" + DateTime.Now.ToLongTimeString();
        }
        private static string SelectDescription(KeyValuePair<byte, string> x)
        {
            return x.Value;
        }
        private static DescribedValue<PersonType, string> CreateEnumOption(PersonType s)
        {
            return new DescribedValue<PersonType, string>(s, EnumUtil.GetDescription(s));
        }
        private static string SelectName(KeyValuePair<long, string> x)
        {
            return x.Value;
        }
        /// <summary>
        /// Carries a page name so ImportFromDatabaseFile can run later; owner must be set before
        /// LoadPage.
        /// </summary>
        private sealed class FolderScanState
        {
            public string pageName;
            public ConfigFrm owner;
            public void LoadPage()
            {
                owner.ImportFromDatabaseFile(pageName);
            }
        }
        /// <summary>
        /// One flag drives both setters: with isVisible true the bar shows and backupGroup is
        /// disabled, and false reverses both.
        /// </summary>
        private sealed class ProgressVisibilityContext
        {
            public bool isVisible;
            public void SetVisible(ConfigFrm sender)
            {
                sender.backupProgressBar.Visible = isVisible;
            }

            public void SetEnabled(ConfigFrm sender)
            {
                sender.backupGroup.Enabled = !isVisible;
            }
        }
        private sealed class ImportCounter
        {
            public int maximum;
            public void SetMaximum(ConfigFrm sender)
            {
                sender.backupProgressBar.Maximum = maximum;
            }
        }
        /// <summary>
        /// Treats the Invoice's Id as the facility id: MatchesFacility keeps lines whose FacilityId
        /// equals it, so with Id 7 only lines with FacilityId 7 pass.
        /// </summary>
        private sealed class FacilityContext
        {
            public ImportCounter maximumContext;
            public Invoice facility;
            public void AppendFacility(ConfigFrm sender)
            {
                sender.logBox.Text += Environment.NewLine + "اضافه شد -  اقامتگاه " + facility.Id.ToString() + StringDecoder.ReadString(137614);
            }

            public bool MatchesFacility(OrderLine2 w)
            {
                return w.FacilityId == facility.Id;
            }
        }
        private sealed class DetailRowContext
        {
            public FacilityContext facilityContext;
            public ImportCounter progressContext;
            public OrderLine2 line;
        }
        private sealed class DetailErrorContext
        {
            public DetailRowContext lineContext;
            public FacilityContext invoiceFacilityContext;
            public ImportCounter invoiceProgressContext;
            public OrderLine2 invoiceLine;
            public void AppendInvoice(ConfigFrm sender)
            {
                sender.logBox.Text += Environment.NewLine + "اضافه شد - جزییات اقامتگاه " + invoiceLine.FacilityId;
            }
        }
        private sealed class KeyMatchContext
        {
            public byte key;
            /// <summary>
            /// Matches only the pair whose Key equals key, e.g. key 3 selects the entry keyed 3.
            /// </summary>
            public bool MatchesKey(KeyValuePair<byte, string> x)
            {
                return x.Key == key;
            }
        }
    }
}
