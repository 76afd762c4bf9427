// Stands in for the DevExpress editors (DevExpress.XtraEditors), which cannot be had here.
// Plain Windows Forms controls with only the members the calculators call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            this.AutoSize = true;
        }
    }

    /// <summary>
    /// A text box that raises EditValueChanged on every change of its text, typed or set by code.
    /// </summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties = new RepositoryItemTextEdit();

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return _properties; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
            {
                EditValueChanged(this, e);
            }
        }
    }

    /// <summary>
    /// A text box with a drop-down list of Properties.Items. Its Text keeps whatever code sets, in the
    /// list or not. SelectedIndexChanged is raised when a change of Text, by code or by a pick from
    /// the list, moves its index among the items; adding or clearing items raises nothing.
    /// </summary>
    public class ComboBoxEdit : UserControl
    {
        private readonly TextBox _text = new TextBox();
        private readonly Button _button = new Button();
        private readonly ListBox _list = new ListBox();
        private readonly RepositoryItemComboBox _properties;
        private string _shownText = string.Empty;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            _properties = new RepositoryItemComboBox(_text);

            _text.Dock = DockStyle.Fill;
            _text.TextChanged += new EventHandler(Text_TextChanged);
            _text.Click += new EventHandler(Text_Click);
            _button.Dock = DockStyle.Right;
            _button.Width = 18;
            _button.Text = "\u25BC";
            _button.Click += new EventHandler(Button_Click);
            _list.IntegralHeight = false;
            _list.Visible = false;
            _list.Click += new EventHandler(List_Click);
            _list.Leave += new EventHandler(List_Leave);

            this.Controls.Add(_text);
            this.Controls.Add(_button);
            this.Height = _text.PreferredHeight;
        }

        public RepositoryItemComboBox Properties
        {
            get { return _properties; }
        }

        public override string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        /// <summary>
        /// True while the edit box or the drop-down button has the focus.
        /// </summary>
        public override bool Focused
        {
            get { return this.ContainsFocus; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(Text); }
            set { Text = value < 0 ? string.Empty : Properties.Items[value].ToString(); }
        }

        public new bool Focus()
        {
            return _text.Focus();
        }

        private void Text_TextChanged(object sender, EventArgs e)
        {
            int oldIndex = Properties.Items.IndexOf(_shownText);
            _shownText = _text.Text;
            if (SelectedIndex != oldIndex && SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void Text_Click(object sender, EventArgs e)
        {
            if (_text.ReadOnly)
            {
                ShowDropDown();
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            ShowDropDown();
        }

        /// <summary>
        /// Opens the list of Properties.Items on the form, just below the edit box.
        /// </summary>
        private void ShowDropDown()
        {
            Form form = FindForm();
            form.Controls.Add(_list);
            _list.Font = this.Font;
            _list.Items.Clear();
            _list.Items.AddRange(Properties.Items.ToArray());
            _list.Bounds = new Rectangle(form.PointToClient(PointToScreen(new Point(0, this.Height))),
                new Size(this.Width, Math.Min(Math.Max(Properties.Items.Count, 1), 15) * _list.ItemHeight + 4));
            _list.SelectedIndex = SelectedIndex;
            _list.Visible = true;
            _list.BringToFront();
            _list.Focus();
        }

        /// <summary>
        /// The user's pick: focus returns to the edit box before Text changes, so the change
        /// handlers see this editor as focused.
        /// </summary>
        private void List_Click(object sender, EventArgs e)
        {
            int pickedIndex = _list.SelectedIndex;
            _text.Focus();
            _list.Visible = false;
            if (pickedIndex >= 0)
            {
                SelectedIndex = pickedIndex;
            }
        }

        private void List_Leave(object sender, EventArgs e)
        {
            _list.Visible = false;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties _mask = new MaskProperties();

        public MaskProperties Mask
        {
            get { return _mask; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly TextBox _editor;
        private readonly List<object> _items = new List<object>();
        private readonly List<EditorButton> _buttons = new List<EditorButton>();
        private TextEditStyles _textEditStyle = TextEditStyles.Standard;

        public RepositoryItemComboBox(TextBox editor)
        {
            _editor = editor;
        }

        public List<object> Items
        {
            get { return _items; }
        }

        public List<EditorButton> Buttons
        {
            get { return _buttons; }
        }

        /// <summary>
        /// DisableTextEditor leaves only picks from the list: the edit box takes no typing.
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                _editor.ReadOnly = value == TextEditStyles.DisableTextEditor;
                _editor.BackColor = SystemColors.Window;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        RegEx
    }

    /// <summary>
    /// Kept as set; the stand-in edit box does not restrict typing.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        public bool ShowPlaceHolders { get; set; }
    }
}
