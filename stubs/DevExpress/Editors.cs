// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors and DevExpress.Utils), which
// no package registry serves. Only the types and members that the program's files call, each doing
// its real work on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public event EventHandler Changed;
        Color backColor;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple, Flat, NoBorder }
    public enum ButtonPredefines { Combo, Ellipsis, Glyph }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, Simple, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter }

    /// <summary>A button that shows its image and its text.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        ImageLocation location;
        public SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                // Only TopCenter puts the image above the text; every other location, MiddleRight
                // and BottomCenter included, puts it left of the text here, unlike DevExpress,
                // which places it as named.
                owner.ImageAlign = value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
                owner.TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>A group box; the caption appearance the designers set is kept.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// The caption appearance is stored but never drawn, unlike DevExpress, which paints the
        /// caption with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ContentAlignment ContentImageAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : ISupportInitialize
    {
        readonly TextBox owner;
        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) owner.BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// The mask is only stored and input is neither restricted nor formatted, unlike
        /// DevExpress, where a Numeric or DateTime mask limits what can be typed.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public bool ReadOnly { get { return owner.ReadOnly; } set { owner.ReadOnly = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose value is its text; EditValueChanged follows every change.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = CreateProperties(); }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue reads back as the text string and null becomes "", unlike DevExpress, where
        /// EditValue keeps the assigned object, null included.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value?.ToString() ?? ""; } }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemTextEdit
    {
        readonly PopupContainerEdit edit;
        PopupContainerControl popupControl;
        public RepositoryItemPopupContainerEdit(PopupContainerEdit owner) : base(owner) { edit = owner; }
        public PopupContainerControl PopupControl
        {
            get { return popupControl; }
            set { popupControl = value; if (value != null) value.OwnerEdit = edit; }
        }
    }

    /// <summary>An editor that opens its PopupContainerControl below itself; ClosePopup closes it.</summary>
    public class PopupContainerEdit : TextEdit
    {
        ToolStripDropDown dropDown;
        public PopupContainerEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            var button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 18, TabStop = false };
            button.Click += (s, e) => ShowPopup();
            Controls.Add(button);
        }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemPopupContainerEdit(this); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        public void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null) return;
            if (dropDown == null)
            {
                popup.Parent?.Controls.Remove(popup);
                popup.Visible = true;
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(popup) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popup.Size });
            }
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            dropDown?.Close();
        }
    }

    /// <summary>The panel that a PopupContainerEdit shows as its drop-down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public PopupContainerEdit OwnerEdit { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : ISupportInitialize
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public BorderStyles BorderStyle { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.HideTextEditor : TextEditStyles.Standard; }
            // DisableTextEditor maps to an editable DropDown here, unlike DevExpress, where it
            // stops text being typed.
            set { owner.DropDownStyle = value == TextEditStyles.HideTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A combo box whose items are kept in Properties.Items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
    }
}
