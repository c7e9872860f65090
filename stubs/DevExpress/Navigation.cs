// Stand-in for the DevExpress accordion (DevExpress.XtraBars.Navigation), which no package
// registry serves. Elements stack from the top: a header button for each element whose header is
// visible (a click toggles Expanded while the element is Enabled; Enabled governs only the
// header), then its content container
// while it is expanded; the expanded containers share the height that the headers leave.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public class AccordionControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 28;
        private bool arranging;

        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public ContextButtonsOptions ContextButtonsOptions { get; } = new ContextButtonsOptions();

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (arranging)
                return;
            arranging = true;
            try
            {
                List<AccordionControlElement> shown = new List<AccordionControlElement>();
                Collect(Elements, shown);
                int headers = shown.Count(e => e.HeaderVisible) * HeaderHeight;
                int expanded = shown.Count(e => e.Expanded && e.ContentContainer != null);
                // Expanded containers split the leftover height equally here, each at least one
                // header tall, and any Height set on a container is ignored, unlike DevExpress,
                // where a content container shows at its own height.
                int share = expanded == 0 ? 0 : Math.Max(HeaderHeight, (ClientSize.Height - headers) / expanded);
                int y = 0;
                foreach (AccordionControlElement element in shown)
                {
                    if (!Controls.Contains(element.Header))
                        Controls.Add(element.Header);
                    element.Header.Visible = element.HeaderVisible;
                    element.Header.Enabled = element.Enabled;
                    element.Header.Text = element.Text;
                    if (element.HeaderVisible)
                    {
                        element.Header.Bounds = new Rectangle(0, y, ClientSize.Width, HeaderHeight);
                        y += HeaderHeight;
                    }
                    Control content = element.ContentContainer;
                    if (content == null)
                        continue;
                    content.Visible = element.Expanded;
                    if (element.Expanded)
                    {
                        content.Bounds = new Rectangle(0, y, ClientSize.Width, share);
                        y += share;
                    }
                }
            }
            finally { arranging = false; }
        }

        // The elements in the order they show: each, then its children while it is expanded.
        private void Collect(List<AccordionControlElement> elements, List<AccordionControlElement> shown)
        {
            foreach (AccordionControlElement element in elements)
            {
                element.Owner = this;
                shown.Add(element);
                if (element.Expanded)
                    Collect(element.Elements, shown);
            }
        }
    }

    public class AccordionControlElement
    {
        private bool expanded;
        private bool enabled = true;
        internal AccordionControl Owner;
        internal readonly Button Header = new Button { TextAlign = ContentAlignment.MiddleLeft };

        public AccordionControlElement()
        {
            Header.Click += (s, e) => Expanded = !Expanded;
        }

        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public bool HeaderVisible { get; set; } = true;
        public string Text { get; set; }
        /// <summary>
        /// Style is stored and never read here, so groups and items get the same plain button
        /// header, unlike DevExpress, which draws group and item headers differently.
        /// </summary>
        public ElementStyle Style { get; set; }
        public AccordionContentContainer ContentContainer { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Owner?.PerformLayout(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Owner?.PerformLayout(); }
        }
    }

    public class AccordionContentContainer : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Styling values; stored only.</summary>
    public class ContextButtonsOptions
    {
        public Color TopPanelColor { get; set; }
        public Padding TopPanelPadding { get; set; }
        public Color NearPanelColor { get; set; }
        public Padding NearPanelPadding { get; set; }
        public Color FarPanelColor { get; set; }
        public Padding FarPanelPadding { get; set; }
        public Color CenterPanelColor { get; set; }
        public Color BottomPanelColor { get; set; }
        public Padding BottomPanelPadding { get; set; }
    }
}
