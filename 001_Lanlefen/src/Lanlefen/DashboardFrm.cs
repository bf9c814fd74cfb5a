/*
 * Fills the three dashboard charts from a background thread so the form can appear before the data
 * is loaded. Dashboard_Load starts the thread, which shows the marquee progress bar, loads the
 * data, and then builds three charts one after another: the top five stuff names by sale amount,
 * the count of sales per factor type, and daily sale totals for the last seven days. Each chart
 * change is passed to InvokeEx as a lambda rather than set directly on the worker thread. Each
 * chart section has its own catch that swallows any error, so one failing chart leaves the others
 * and the final progress-bar reset untouched.
 */
using System;
using System.Data.Entity;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Quaberen.Entities;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX;
using com.cpp.UI;
using Chart = System.Windows.Forms.DataVisualization.Charting.Chart;


// ReSharper disable once CheckNamespace
namespace Quaberen
{
    public partial class DashboardFrm : Form
    {
        /// <summary>
        /// Set on the worker thread and used only inside that thread's body.
        /// </summary>
        private DataContext dataContext;
        public DashboardFrm()
        {
            InitializeComponent();
        }
        private void Dashboard_Load(object sender, EventArgs e)
        {
            // Load returns as soon as the thread is started, so the form is shown while the
            // queries run.
            new System.Threading.Thread(()=>
                                  {
                                  // Closing the form while this runs makes InvokeEx throw here (no window
                                  // handle any more); that ends the loading instead of the program.
                                  try
                                  {
                                      // The bar is created hidden with Marquee style, so making it
                                      // visible is enough to start the animation.
                                      this.InvokeEx(frm=>frm.progressBar1.Enabled = true);
                                      this.InvokeEx(frm=>frm.progressBar1.Visible = true);
                                      //1
                                      dataContext = new DataContext();
                                      try
                                      {
                                          // All articles are loaded into memory, so the filter and
                                          // grouping below run as LINQ to Objects. Articles that
                                          // share a StuffName are summed into one group. For
                                          // example, A 100, A 50 and B 120 give A 150 and B 120,
                                          // with A ranked first.
                                          var articles = dataContext.Articles.ToList();
                                          // The groups are sorted by their summed price, so the
                                          // five groups taken are the ones with the highest
                                          // summed totals.
                                          var ss1 = articles.Where(a => a.Sale.FactorType == FactorType.Sale).GroupBy(a => new {a.StuffName})
                                             .Select(a => new {stuffName = a.Key.StuffName, price = a.Sum(b => b.Price)})
                                             .OrderByDescending(a => a.price).Take(5).ToList();
                                          // The two arrays come from the same list in the same
                                          // order, so DataBindXY pairs element i of each as one
                                          // pie slice.
                                          var stuffNames = ss1.Select(a => a.stuffName).ToArray();
                                          var prices = ss1.Select(a => a.price).ToArray();
                                          chartTopStuff.InvokeEx(frm=>frm.Titles.Clear());
                                          chartTopStuff.InvokeEx(frm => frm.Titles.Add("پر فروش ترین کالاها"));
                                          // "Series1" and "ChartArea1" are the names given in the
                                          // designer. A lookup with any other name throws, and the
                                          // empty catch below then leaves this chart partly set
                                          // up.
                                          chartTopStuff.InvokeEx(frm => frm.Series["Series1"].IsValueShownAsLabel =true);
                                          chartTopStuff.InvokeEx(frm => frm.Series["Series1"].Points.DataBindXY(stuffNames, prices));
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true);
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.IsRightAngleAxes = false);
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Inclination =40);
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 15);
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic);
                                          chartTopStuff.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 20);
                                          chartTopStuff.InvokeEx(frm => frm.Series["Series1"].CustomProperties = "BarLabelStyle=Top");
                                          chartTopStuff.InvokeEx(frm => frm.AntiAliasing =AntiAliasingStyles.All);
                                          chartTopStuff.InvokeEx(frm => frm.TextAntiAliasingQuality =TextAntiAliasingQuality.High);
                                          chartTopStuff.InvokeEx(frm => frm.Show());
                                      }
                                      catch{}
                                      //2
                                      try
                                      {
                                          var sales = dataContext.Sales.ToList();
                                          // Sorting by FactorType descending before GroupBy
                                          // matters because GroupBy yields groups in the order
                                          // their keys first appear. The slices therefore come out
                                          // in descending enum order, each labelled with the text
                                          // EnumUtil.GetDescription returns.
                                          var ss2 = sales.OrderByDescending(a => a.FactorType).GroupBy(a => new { a.FactorType})
                                             .Select(a => new { type = EnumUtil.GetDescription( a.Key.FactorType), count = a.Count()})
                                             .ToList();
                                          var types = ss2.Select(a => a.type).ToArray();
                                          var counts = ss2.Select(a => a.count).ToArray();
                                          chartFactorTypes.InvokeEx(frm => frm.Titles.Clear());
                                          chartFactorTypes.InvokeEx(frm => frm.Titles.Add("همه عملکرد"));
                                          // Series[0] and "Series1" name the same series here,
                                          // since the designer adds only one series to this chart.
                                          chartFactorTypes.InvokeEx(frm => frm.Series[0].IsValueShownAsLabel = true);
                                          chartFactorTypes.InvokeEx(frm => frm.Series["Series1"].Points.DataBindXY(types, counts));
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true);
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.IsRightAngleAxes = false);
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 40);
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 15);
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic);
                                          chartFactorTypes.InvokeEx(frm => frm.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 20);
                                          chartFactorTypes.InvokeEx(frm => frm.AntiAliasing = AntiAliasingStyles.All);
                                          chartFactorTypes.InvokeEx(frm => frm.TextAntiAliasingQuality = TextAntiAliasingQuality.High);
                                          chartFactorTypes.InvokeEx(frm => frm.Show());
                                      }
                                      catch{}
                                      //3
                                      try
                                      {
                                          // A fresh full load of the sales, separate from the list
                                          // built for the second chart.
                                          var weekSales = dataContext.Sales.ToList();
                                          // If today is the 10th, toDate is the 11th at 00:00 and
                                          // fromDate is the 4th at 00:00. The strict comparisons
                                          // then keep sales dated after the very start of the 4th
                                          // through the end of the 10th.
                                          var toDate = DateTime.Today.AddDays(1);
                                          var fromDate = toDate.AddDays(-7);
                                          // Only sales are counted, ordered newest first. Grouping
                                          // on the calendar date keeps that order, so today's
                                          // total comes first when today has any sales. A day with
                                          // no sales gets no point at all. The field named count
                                          // holds the summed TotalPrice, and the label is the
                                          // day's Persian date formatted with "D".
                                          var ss3 = weekSales.Where(s=>s.FactorType == FactorType.Sale && s.IssueDate<toDate
                                                                                &&s.IssueDate>fromDate).OrderByDescending(s => s.IssueDate).GroupBy(s => new { Date = s.IssueDate.Date }).Select(s => new { type = PersianDateConverter.ToPersianDate(s.Key.Date).ToString("D"), count = s.Sum(a=>a.TotalPrice) }).ToList();
                                          var days = ss3.Select(a => a.type).ToArray();
                                          var totals = ss3.Select(a => a.count).ToArray();
                                          chartDailySales.InvokeEx(frm => frm.Titles.Clear());
                                          chartDailySales.InvokeEx(frm => frm.Titles.Add("گزارش روزانه فروش"));
                                          // Series[0] is the sale series. The second series,
                                          // marked as purchases, is disabled in the designer and
                                          // is never filled.
                                          chartDailySales.InvokeEx(frm => frm.Series[0].IsValueShownAsLabel = true);
                                          chartDailySales.InvokeEx(frm => frm.Series[0].Points.DataBindXY(days, totals));
                                          chartDailySales.InvokeEx(frm => frm.AntiAliasing = AntiAliasingStyles.All);
                                          chartDailySales.InvokeEx(frm => frm.TextAntiAliasingQuality = TextAntiAliasingQuality.High);
                                          chartDailySales.InvokeEx(frm => frm.Show());
                                      }
                                      catch
                                      {
                                      }
                                      // This runs after all three sections whether or not they
                                      // failed, because each section catches its own errors.
                                      this.progressBar1.InvokeEx(frm =>frm.Visible=false);
                                      this.progressBar1.InvokeEx(frm=>frm.Enabled =false);
                                  }
                                  catch (InvalidOperationException) when (IsDisposed || Disposing)
                                  {
                                  }
                                  }).Start();
            
        }
    }
}
