/*
 * Holds one node's layout numbers for LayoutEngine: the model's requested size, padding, margin,
 * border and weight copied at construction, plus the Width, Height and child sums that Measure and
 * AssignSizes fill in and placement reads. Padding and Margin are copied field by field into new
 * Thickness objects rather than shared with the model.
 */
using Keysight.TelleTra.Viewer.ViewModels;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    internal class MeasureSpec
    {
        ArgMap _properties;

        private ArgMap Properties { set { _properties = value; } }

        public MeasureSpec()
        {
            Padding = new Thickness();
            Margin = new Thickness();
            Properties = new ArgMap();
        }

        /// <summary>
        /// A null model leaves every value at zero; a gone model records only Model and IsGone, so
        /// all sizes stay 0.
        /// </summary>
        public MeasureSpec(KfModel model) : this()
        {
            if (model != null)
            {
                Model = model;
                IsGone = model.IsGone;

                if (!IsGone)
                {
                    SpecifiedWidth = (float) model.Width;
                    SpecifiedHeight = (float) model.Height;
                    Padding.Left = model.Padding.Left;
                    Padding.Top = model.Padding.Top;
                    Padding.Right = model.Padding.Right;
                    Padding.Bottom = model.Padding.Bottom;
                    Margin.Left = model.Margin.Left;
                    Margin.Top = model.Margin.Top;
                    Margin.Right = model.Margin.Right;
                    Margin.Bottom = model.Margin.Bottom;
                    Border = (float) model.Background.BorderWidth;
                    Weight = model.Weight;
                }
            }
        }

        public KfModel Model { get; private set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Weight { get; set; }

        /// <summary>
        /// The model's requested size, kept apart from Width and Height, which the layout passes
        /// overwrite.
        /// </summary>
        public float SpecifiedWidth { get; private set; }

        public float SpecifiedHeight { get; private set; }

        public Thickness Padding { get; set; }

        public Thickness Margin { get; set; }

        public float Border { get;set; }

        public bool IsGone { get; set; }

        public float WidthSum {get;set;}

        public float HeightSum { get; set; }

        public float WeightSum { get; set; }

        public float TotalSpecifiedWidth { get; set; }

        public float TotalSpecifiedHeight { get; set; }
    }
}
