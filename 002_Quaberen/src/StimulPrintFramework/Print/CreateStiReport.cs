/*
 * Assembles a Stimulsoft StiReport for printing. The caller sets printType and either TableData
 * with _dataSet, or ListData, then calls GetStiReport. GetStiReport configures the engine and
 * referenced assemblies, then calls AssignData to register data. For Factor prints, AssignData
 * first strips zero-count rows from two tables of _dataSet. It then declares the report variables
 * the template uses and synchronizes the dictionary. A non-null TableData only selects the DataSet
 * path and acts as an emptiness check; the DataSet that is registered is _dataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Inventory;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace StimulPrintFramework.Print
{
    public class CreateStiReport
    {
        private PrintType _printType;
        private DataTable _tableData;
        /// <summary>
        /// Registered as a business object only when TableData is null.
        /// </summary>
        List<object> _listData;
        /// <summary>
        /// Registered with the report whenever TableData is non-null and non-empty, so it must be
        /// assigned beforehand on that path.
        /// </summary>
        public DataSet _dataSet;

        public CreateStiReport()
        {
        }

        /// <summary>
        /// The attribute is metadata only and does not initialize _printType.
        /// </summary>
        [System.ComponentModel.DefaultValue(PrintType.Normal)]
        public PrintType printType
        {
            get { return _printType; }
            set { _printType = value; }
        }

        public List<object> ListData
        {
            get { return _listData; }
            set { _listData = value; }
        }

        public DataTable TableData
        {
            get { return _tableData; }
            set { _tableData = value; }
        }

        public StiReport GetStiReport()
        {
            StiReport sti = null, report = null;
            report = new StiReport();
            report.EngineVersion = StiEngineVersion.EngineV2;
            // These assemblies are made available to the report's compiled script.
            report.ReferencedAssemblies = new string[]
                {
                    "System.dll",
                    "System.Drawing.dll",
                    "System.Windows.Forms.dll",
                    "System.Data.dll",
                    "System.Xml.dll",
                    "System.Core.dll",
                    "System.Data.DataSetExtensions.dll",
                    "System.Management.dll"
                };
            sti = report;

            //---ثبت متغیر ها
            if (!AssignData(ref sti))
                return sti;
            // The variables are all declared with the same pattern: no category, no default value
            // and initialized by value. Template expressions can reference them by these names;
            // values are expected to be set later.
            sti.Dictionary.Variables.Add(new StiVariable("", "CamNo", "CamNo", "",
                                                         typeof (string), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "ExpCode", "ExpCode", "",
                                                         typeof (string), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DocYear", "DocYear", "",
                                                         typeof (string), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DocMonth", "DocMonth", "",
                                                         typeof (string), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "CrtValue", "CrtValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DtrValue", "DtrValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DocValue", "DocValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "CrtLocalValue", "CrtLocalValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DtrLocalValue", "DtrLocalValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DocLocalValue", "DocLocalValue", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "GoodCount", "GoodCount", "", typeof (decimal), "",
                                                         false, StiVariableInitBy.Value, false));
            sti.Dictionary.Variables.Add(new StiVariable("", "GoodCount2", "GoodCount2", "", typeof (decimal), "",
                                                         false, StiVariableInitBy.Value, false));
            sti.Dictionary.Variables.Add(new StiVariable("", "CrtLocalInText", "CrtLocalInText", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DtrLocalInText", "DtrLocalInText", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));
            sti.Dictionary.Variables.Add(new StiVariable("", "DocLocalInText", "DocLocalInText", "",
                                                         typeof (decimal), "", false, StiVariableInitBy.Value,
                                                         false));

            // Synchronize aligns the dictionary with the registered data so data sources are
            // available to the template.
            sti.Dictionary.Synchronize();
            sti.ReportUnit = StiReportUnitType.Centimeters;
            return sti;
        }

        #region -
        /// <summary>
        /// This returns false only when TableData is non-null with zero rows, after showing a
        /// message box. Otherwise it registers data and returns true, even if the Factor cleanup
        /// failed.
        /// </summary>
        private bool AssignData(ref StiReport rpt)
        {
            int iAssGood = 0;
            int iAccDoc = 0;
            if (TableData != null)
            {
                // Only TableData's row count is checked here. The data actually registered comes
                // from _dataSet.
                if (TableData.Rows.Count <= 0)
                {
                    var ret = MessageBox.Show(@"آیتم دیتا خالی میباشد");
                    return false;
                }
                else
                {
                    try
                    {
                        if (printType == PrintType.Factor)
                        {
                            // The loop runs backwards so that rows removed by Delete do not shift
                            // indices not yet visited. Rows whose GoodCount converts to 0 are
                            // dropped.
                            for (iAssGood = this._dataSet.Tables["AssGood"].Rows.Count - 1; iAssGood >= 0; iAssGood--)
                            {
                                if (ExportHelper.ToDecimalSafe(this._dataSet.Tables["AssGood"].Rows[iAssGood]["GoodCount"].ToString()) == 0)
                                    this._dataSet.Tables["AssGood"].Rows[iAssGood].Delete();
                            }
                            // This applies the same zero-count rule to the AccDoc table, which
                            // must therefore also have a GoodCount column.
                            for (iAccDoc = this._dataSet.Tables["AccDoc"].Rows.Count - 1; iAccDoc >= 0; iAccDoc--)
                            {
                                if (ExportHelper.ToDecimalSafe(this._dataSet.Tables["AccDoc"].Rows[iAccDoc]["GoodCount"].ToString()) == 0)
                                    this._dataSet.Tables["AccDoc"].Rows[iAccDoc].Delete();
                            }
                        }
                        // AcceptChanges commits the deletions, so rows marked deleted are removed
                        // before registration. It runs for every print type.
                        this._dataSet.AcceptChanges();
                    }
                    catch { }

                    rpt.RegData(_dataSet);
                }
            }
            else
                rpt.RegBusinessObject(@"SamPrintDataSet", "SamPrintDataSet", ListData);
            return true;
        }
        #endregion


    }
}
