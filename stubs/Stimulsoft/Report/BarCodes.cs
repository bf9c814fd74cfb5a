// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System.Drawing;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.BarCodes
{
    /// <summary>A barcode kind, known by its name. The stand-in prints the code as text, not as bars.</summary>
    public class StiBarCodeTypeService
    {
        private readonly string name;

        public StiBarCodeTypeService(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class StiBarCodeExpression : StiExpression
    {
        public StiBarCodeExpression(string value)
            : base(value)
        {
        }
    }

    public class StiBarCode : StiComponent
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public bool AutoScale { get; set; }
        public StiBarCodeTypeService BarCodeType { get; set; } = StiConfig.BarCodeTypes[0];
        public StiBarCodeExpression Code { get; set; } = new StiBarCodeExpression("");
        public Font Font { get; set; } = new Font("Arial", 8);
    }
}
