// Stand-in for the DevExpress accordion menu (DevExpress.XtraBars.Navigation), which no package
// registry serves: a left-hand panel that lists its group elements with their items below them;
// a group header opens or closes its items, an item raises its Click and the control's ElementClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Single, Multiple }
    public enum ScrollBarMode { Auto, Hidden }
    public enum HeaderElementType { Image, Text, HeaderControl, ContextButtons }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) { Type = type; }
        public HeaderElementType Type { get; }
    }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionElementImageOptions
    {
        public Image Image { get; set; }
    }

    public class AccordionControlElement
    {
        internal Button Button;
        internal List<AccordionControlElement> Siblings;
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public string Name { get; set; }
        public string Text { get; set; }
        public ElementStyle Style { get; set; }
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public bool Expanded { get; set; }
        public event EventHandler Click;
        internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        public AccordionControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            // AutoScroll is always on and ScrollBarMode is never read, so Hidden still shows a
            // scroll bar, unlike DevExpress, which hides it.
            AutoScroll = true;
        }

        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public event ElementClickEventHandler ElementClick;

        public void BeginInit() { }

        /// <summary>
        /// Buttons are built only here, so elements added or renamed after EndInit do not appear,
        /// unlike DevExpress, which updates the menu.
        /// </summary>
        public void EndInit()
        {
            Controls.Clear();
            foreach (var group in Elements) AddButtons(group, 0, Elements);
            ShowElements();
        }

        void AddButtons(AccordionControlElement element, int level, List<AccordionControlElement> siblings)
        {
            var button = new Button
            {
                Name = element.Name,
                Text = element.Text,
                Image = element.ImageOptions.Image,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                FlatStyle = FlatStyle.Flat,
                Margin = new Padding(level * 12, 0, 0, 0),
                Height = 26,
                Font = level == 0 ? new Font(Font, FontStyle.Bold) : Font,
            };
            button.Click += (s, e) => OnElementButton(element);
            element.Button = button;
            element.Siblings = siblings;
            Controls.Add(button);
            foreach (var child in element.Elements) AddButtons(child, level + 1, element.Elements);
        }

        void OnElementButton(AccordionControlElement element)
        {
            if (element.Style == ElementStyle.Group && element.Elements.Count > 0)
            {
                bool open = !element.Expanded;
                if (ExpandElementMode == ExpandElementMode.Single)
                    foreach (var sibling in element.Siblings) sibling.Expanded = false;
                element.Expanded = open;
                ShowElements();
            }
            element.OnClick();
            ElementClick?.Invoke(this, new ElementClickEventArgs(element));
        }

        void ShowElements()
        {
            foreach (var group in Elements) Show(group, true);
        }

        void Show(AccordionControlElement element, bool visible)
        {
            element.Button.Visible = visible;
            element.Button.Width = ClientSize.Width - element.Button.Margin.Left - SystemInformation.VerticalScrollBarWidth;
            foreach (var child in element.Elements) Show(child, visible && element.Expanded);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (Elements.Count > 0 && Elements[0].Button != null) ShowElements();
        }
    }
}
