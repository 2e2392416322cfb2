/*
 * Keeps named fields. Each field is a list of host controls (a title, then data, then extra
 * parts), paired index by index with descriptors in _objType, and the class tracks which field is
 * current and which was current before. AddControl wires each host's Click and, for data parts,
 * creates or hooks an inner editor whose GotFocus and Enter key feed back into CurrentKey. Setting
 * CurrentKey is the central step: it records the previous key, raises OnInputSelectionClick,
 * repaints both fields when colour mode is on, and moves focus into the new field's editor when
 * editing is on. GetValue and SetValue read and write a field through its editor, or through its
 * host when no editor was created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1InputPanel;
using C1.Win.C1Input;
using System.Drawing;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// Class to manage a selection of input fields/ fieldset
    /// </summary>
    public class InputSelection : Dictionary<string, List<Object>>, IDisposable
    {
        /// <summary>
        /// Raised by every CurrentKey assignment, after the previous and current keys are updated;
        /// the constructor subscribes a no-op handler, so it is never null when invoked.
        /// </summary>
        public event InputSelectionClickedEventHandler OnInputSelectionClick;
        /// <summary>
        /// Raised when Enter moves to another field, before the move happens; a handler may set
        /// Cancel on the arguments to keep the current field.
        /// </summary>
        public event InputSelectionKeydownEventHandler OnInputSelectionKeydown;

        /// <summary>
        /// Specifies whether the EnterKey (Return) Function is used.
        /// </summary>
        public bool EnterKeyEnable = true;

        //Title field Focused Style

        public Color SelectedTitleColor1 = Color.FromArgb(252, 222, 130);
        /// <summary>
        /// Second gradient colour for a selected field's title; SetColor pairs each Selected value
        /// with its Unselected counterpart below.
        /// </summary>
        public Color SelectedTitleColor2 = Color.FromArgb(253, 208, 72);
        /// <summary>
        /// Data parts of a selected field get this as their border colour and SelectedDataColor2 as
        /// their inner colour.
        /// </summary>
        public Color SelectedDataColor1 = Color.Orange;
        public Color SelectedDataColor2 = Color.White;

        public Font SelectedTitleFont = new Font("맑은 고딕", 9.75F, FontStyle.Bold);
        /// <summary>
        /// Border width of a selected data part, against 1 when unselected, so the current field
        /// stands out.
        /// </summary>
        public int SelectedDataBorder = 5;

        //Title field Unfocused Style

        public Color UnselectedTitleColor1 = Color.Gainsboro;
        public Color UnselectedTitleColor2 = Color.Silver;
        public Color UnselectedDataColor1 = Color.White;
        public Color UnselectedDataColor2 = Color.Silver;

        public Font UnselectedTitleFont = new Font("맑은 고딕", 9.75F);
        public int UnselectedDataBorder = 1;

        /// <summary>
        /// Descriptors per key, kept parallel to the dictionary's own lists: entry i describes
        /// control i of the same key.
        /// </summary>
        private Dictionary<string, List<InputSelectionField>> _objType = new Dictionary<string, List<InputSelectionField>>();


        /// <summary>
        /// Keys of the previously and currently selected fields; an empty string means none.
        /// </summary>
        private string _prevSelected;
        private string _currSelected;

        private Label[] _labelBox;
        /// <summary>
        /// Inner plain text boxes created for Text fields; the array grows by one per field and
        /// keeps a reference to each.
        /// </summary>
        private TextBox[] _textBox2;
        /// <summary>
        /// Inner C1TextBox editors created for every other editable data type, grown the same way.
        /// </summary>
        private C1TextBox[] _textBox;
        private C1DateEdit[] _dateBox;
        private UserComboBox[] _combo;

        /// <summary>
        /// When true, each CurrentKey change and each host click moves keyboard focus into the
        /// field's editor.
        /// </summary>
        private bool _isEditable;
        /// <summary>
        /// When true, Enter on the last field wraps to the first field; it starts true.
        /// </summary>
        private bool _isLoopFocus = true;
        /// <summary>
        /// When true, each CurrentKey change repaints the old and new fields through SetColor.
        /// </summary>
        private bool _autoColorChangeMode;

        /// <summary>
        /// Initializing the class
        /// </summary>
        public InputSelection()
        {
            // Empty keys mean no field is selected; SetColor ignores them, so the first selection
            // repaints only the new field.
            _prevSelected = "";
            _currSelected = "";

            // Subscribing empty handlers keeps both events non-null, so CurrentKey and the key
            // handler can invoke them without a null check.
            this.OnInputSelectionClick += new InputSelectionClickedEventHandler(InputSelection_OnInputSelectionClick);
            this.OnInputSelectionKeydown += new InputSelectionKeydownEventHandler(InputSelection_OnInputSelectionKeydown);
        }

        void InputSelection_OnInputSelectionClick(object sender, InputSelectionEventArgs e)
        {
        }

        void InputSelection_OnInputSelectionKeydown(object sender, InputSelectionEventArgs e)
        {
        }

        /// <summary>
        /// Data modifiable for each field
        /// </summary>
        public bool IsEditable
        {
            set
            {
                // The value is only stored here; it takes effect on the next CurrentKey assignment
                // or host click.
                _isEditable = value;
            }
        }

        /// <summary>
        /// Last field Tab Enter Whether to move to another field first field
        /// </summary>
        public bool IsLoopFocus
        {
            set
            {
                // Read by the Enter-key walk when it runs past the last key.
                _isLoopFocus = value;
            }
        }

        /// <summary>
        /// Change color when a field is selected
        /// </summary>
        public bool AutoColorChangeMode
        {
            set
            {
                _autoColorChangeMode = value;

                // Turning the mode on repaints every field as unselected, the current one included
                // until the next CurrentKey change; turning it off leaves colours as they are.
                if (_autoColorChangeMode)
                {
                    foreach (KeyValuePair<string, List<object>> kvp in this)
                    {
                        SetColor(kvp.Key, false);
                    }
                }
            }
        }

        /// <summary>
        /// Add a new input field
        /// </summary>
        /// <param name="key">The field ID</param>
        /// <returns></returns>
        public bool AddInputField(string key)
        {
            // A duplicate key is refused with false, and the existing field is left untouched.
            if (FindInputField(key)) return false;

            // Both dictionaries get an entry together, so later lookups in _objType by the same
            // key succeed.
            this.Add(key, new List<object>());
            _objType.Add(key, new List<InputSelectionField>());

            return true;
        }

        /// <summary>
        /// Remove the entered field
        /// </summary>
        /// <param name="key">The field ID</param>
        public void RemoveInputField(string key)
        {
            if (FindInputField(key))
            {
                this.Remove(key);
                _objType.Remove(key);

                // Removing the current field makes the previous one current again without raising
                // events or repainting; for example, with previous A and current B, removing B
                // leaves A current and previous empty.
                if (key == _currSelected)
                {
                    _currSelected = _prevSelected;
                    _prevSelected = "";
                }
                else if (key == _prevSelected)
                {
                    _prevSelected = "";
                }
            }
        }

        /// <summary>
        /// Check that the input field
        /// </summary>
        /// <param name="key">The field ID</param>
        /// <returns></returns>
        public bool FindInputField(string key)
        {
            return this.ContainsKey(key);
        }

        private InputSelectionFieldTypeEnum GetFieldType(string key)
        {
            InputSelectionFieldTypeEnum fieldType = InputSelectionFieldTypeEnum.None;

            // The role follows from how many controls the field already has: 0 gives Title, 1
            // gives Data, 2 gives etc0, 3 gives etc1 and so on.
            int cnt = this.InputFieldsCount(key);

            switch (cnt)
            {
                case 0:
                    fieldType = InputSelectionFieldTypeEnum.Title;
                    break;
                case 1:
                    fieldType = InputSelectionFieldTypeEnum.Data;
                    break;
                default:
                    try
                    {
                        //2개 이상일 경우는 etc0, etc1 …으로 설정한다.
                        int num = cnt - 2;
                        // Enum.Parse ignores case here; when no member etcN exists it throws
                        // ArgumentException, which is swallowed, so the result stays None.
                        fieldType = (InputSelectionFieldTypeEnum)Enum.Parse(typeof(InputSelectionFieldTypeEnum), "etc" + num, true);
                    }
                    catch (ArgumentException)
                    {
                        // ignore error
                    }
                    break;
            }

            return fieldType;
        }

        /// <summary>
        /// Add a new field control to a selected field
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="obj">Field control</param>
        public void AddControl(string key, Object obj)
        {
            InputSelectionFieldTypeEnum fieldType = GetFieldType(key);
            // A field past the last etc member gets None, and this overload does not register the
            // control at all.
            if (fieldType == InputSelectionFieldTypeEnum.None) return;
            AddControl(key, obj, fieldType, InputSelectionDataTypeEnum.Static);
        }

        /// <summary>
        /// Add a new field control to a selected field
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="obj">Field control</param>
        /// <param name="dataType">Data type of the field</param>
        public void AddControl(string key, Object obj, InputSelectionDataTypeEnum dataType)
        {
            InputSelectionFieldTypeEnum fieldType = GetFieldType(key);
            // Unlike the two-argument overload, a None role is passed on, so the control is still
            // stored but gets no editor.
            AddControl(key, obj, fieldType, dataType);
        }

        /// <summary>
        /// Add a new field control to a selected field
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="obj">Field control</param>
        /// <param name="fieldType">Field description</param>
        public void AddControl(string key, Object obj, InputSelectionFieldTypeEnum fieldType, InputSelectionDataTypeEnum dataType)
        {
            InputSelectionField types = new InputSelectionField();
            types.FieldType = fieldType;
            types.DataType = dataType;
            types.Length = 0;
            types.PasswordChar = "";
            types.Format = "";
            types.Enable = true;

            AddControl(key, obj, types);
        }


        /// <summary>
        /// Add a new field control to a selected field
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="obj">Field control</param>
        /// <param name="types">Field Description</param>
        public void AddControl(string key, Object obj, InputSelectionField types)
        {
            // Unknown keys are ignored silently, so AddInputField must be called first.
            if (FindInputField(key))
            {
                switch (types.FieldType)
                {
                    // Title and None parts get no editor and no focus wiring; they are only stored
                    // and made clickable below.
                    case InputSelectionFieldTypeEnum.None:
                        break;
                    case InputSelectionFieldTypeEnum.Title:
                        break;
                    default:
                        // Editors are created or hooked only for container hosts; any other host
                        // is stored with DataControl null, so GetValue and SetValue fall back to
                        // the host itself.
                        if (obj is IContainerControl)
                        {
                            int l;

                            switch (types.DataType)
                            {
                                // Static data keeps the host itself as the value holder, and
                                // DataControl stays null.
                                case InputSelectionDataTypeEnum.Static:
                                    break;
                                // Combo hosts are hooked rather than wrapped: the inner box's
                                // GotFocus selects the field, which DataControl_Click finds by the
                                // wrapper two parents up from the inner box; the wrapper's Tag
                                // starts as the key.
                                case InputSelectionDataTypeEnum.Combo:
                                    ((UserComboBox)obj).cbo.GotFocus += new EventHandler(DataControl_Click);
                                    // EnterKeyEnable is read only at this point, so changing it
                                    // later does not affect controls already added.
                                    if (EnterKeyEnable) ((UserComboBox)obj).cbo.KeyPress += new KeyPressEventHandler(DataControl_KeyPress);
                                    ((UserComboBox)obj).Tag = key;
                                    types.DataControl = ((UserComboBox)obj);
                                    break;
                                // CheckBox hosts are hooked directly and become their own
                                // DataControl; the key goes into Tag.
                                case InputSelectionDataTypeEnum.CheckBox:
                                    ((KSCheckBox)obj).GotFocus += new EventHandler(DataControl_Click);
                                    if (EnterKeyEnable) ((KSCheckBox)obj).KeyPress += new KeyPressEventHandler(DataControl_KeyPress);
                                    ((KSCheckBox)obj).Tag = key;
                                    types.DataControl = ((KSCheckBox)obj);
                                    break;
                                case InputSelectionDataTypeEnum.Text:
                                    // The array grows by one for each Text field, so l is the new
                                    // slot: 0 for the first field, then the previous length.
                                    l = 0;

                                    if (_textBox2 == null)
                                    {
                                        _textBox2 = new TextBox[l + 1];
                                    }
                                    else
                                    {
                                        l = _textBox2.Length;
                                        Array.Resize(ref _textBox2, l + 1);
                                    }
                                    _textBox2[l] = new TextBox();
                                    // The editor's Name carries the field key, which
                                    // DataControl_Click reads back on focus.
                                    _textBox2[l].Name = key;
                                    _textBox2[l].AutoSize = false;
                                    _textBox2[l].BorderStyle = BorderStyle.None;
                                    // The editor is inset inside the host: a 200 by 30 host gives
                                    // a 190 by 19 box at (5, 8), leaving 5 pixels on each side and
                                    // 3 below.
                                    _textBox2[l].Size = ((Control)obj).Size - new Size(10, 11);
                                    _textBox2[l].Location = new Point(5, 8);
                                    _textBox2[l].Font = ((Control)obj).Font;
                                    _textBox2[l].MaxLength = types.Length;

                                    if (!String.IsNullOrEmpty(types.PasswordChar))
                                    {
                                        // Only the first character of the PasswordChar string is
                                        // used as the mask.
                                        _textBox2[l].PasswordChar = types.PasswordChar[0];
                                    }

                                    _textBox2[l].GotFocus += new EventHandler(DataControl_Click);
                                    if (EnterKeyEnable) _textBox2[l].KeyPress += new KeyPressEventHandler(DataControl_KeyPress);

                                    ((Control)obj).Controls.Add(_textBox2[l]);
                                    types.DataControl = _textBox2[l];
                                    break;
                                // Every other data type gets a C1TextBox editor, set up below
                                // according to its data type.
                                default:
                                    l = 0;

                                    if (_textBox == null)
                                    {
                                        _textBox = new C1TextBox[l + 1];
                                    }
                                    else
                                    {
                                        l = _textBox.Length;
                                        Array.Resize(ref _textBox, l + 1);
                                    }

                                    _textBox[l] = new C1TextBox();
                                    _textBox[l].Name = key;
                                    _textBox[l].AutoSize = false;
                                    _textBox[l].BorderStyle = BorderStyle.None;
                                    // A 200 by 30 host gives a 190 by 24 box at (5, 3), with 3
                                    // pixels above and below, and the text is centred vertically
                                    // as well.
                                    _textBox[l].Size = ((Control)obj).Size - new Size(10, 6);
                                    _textBox[l].Location = new Point(5, 3);
                                    _textBox[l].Font = ((Control)obj).Font;
                                    _textBox[l].VerticalAlign = VerticalAlignEnum.Middle;
                                    _textBox[l].MaxLength = types.Length;

                                    if (!String.IsNullOrEmpty(types.PasswordChar))
                                    {
                                        _textBox[l].PasswordChar = types.PasswordChar[0];
                                    }

                                    // For the masked date types, the MaxLength set above is
                                    // overridden to equal the mask length: 10, 8 and 19
                                    // characters.
                                    switch (types.DataType)
                                    {
                                        case InputSelectionDataTypeEnum.Numeric:
                                            _textBox[l].TextAlign = HorizontalAlignment.Right;
                                            break;
                                        case InputSelectionDataTypeEnum.DateText:
                                            _textBox[l].EditMask = "9999-99-99";
                                            _textBox[l].MaxLength = 10;
                                            break;
                                        case InputSelectionDataTypeEnum.SmallDateText:
                                            _textBox[l].EditMask = "99-99-99";
                                            _textBox[l].MaxLength = 8;
                                            break;
                                        case InputSelectionDataTypeEnum.DateTimeText:
                                            _textBox[l].EditMask = "9999-99-99 99:99:99";
                                            _textBox[l].MaxLength = 19;
                                            break;
                                        case InputSelectionDataTypeEnum.StaticText:
                                            // Read-only, but painted white so it does not look
                                            // disabled.
                                            _textBox[l].ReadOnly = true;
                                            _textBox[l].BackColor = Color.White;
                                            break;
                                    }

                                    _textBox[l].GotFocus += new EventHandler(DataControl_Click);
                                    if (EnterKeyEnable) _textBox[l].KeyPress += new KeyPressEventHandler(DataControl_KeyPress);

                                    ((Control)obj).Controls.Add(_textBox[l]);
                                    types.DataControl = _textBox[l];
                                    break;
                            }
                        }
                        break;
                }

                // The descriptor and the control are appended together, so index i in
                // _objType[key] always describes this[key][i]; FieldObject and GetObjectType rely
                // on this. Every host, titles included, also gets the Click handler, so clicking a
                // label selects its field.
                _objType[key].Add(types);

                ((Control)obj).Click += new EventHandler(InputSelection_Click);

                this[key].Add(obj);
            }
        }

        /// <summary>
        /// Enter in any editor walks forward through the keys to the next enabled field and makes
        /// it current, unless an OnInputSelectionKeydown handler cancels the move.
        /// </summary>
        private void DataControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                var key = "";

                var currKey = this.CurrentKey;

                // The walk skips fields whose first descriptor is disabled and stops on returning
                // to the current field. With keys A, B, C, current A and B disabled, it passes B
                // and stops at C; from C it wraps to A when looping is on.
                do
                {
                    key = this.GetNextKey(currKey);
                    // Past the last key, looping restarts at FirstKey; without looping, the walk
                    // ends back on the current field.
                    if (key == "") { if (_isLoopFocus) currKey = this.FirstKey; else currKey = _currSelected; }
                    else currKey = key;
                }
                while (!(_objType[currKey][0].Enable) && currKey != _currSelected);

                // The event carries the keys as they are before the move, not the target key.
                var arg = new InputSelectionEventArgs(_currSelected, _prevSelected);
                switch (e.KeyChar)
                {
                    case (char)13:
                        arg.KeyPress = "enter";
                        break;
                    default:
                        arg.KeyPress = "";
                        break;
                }
                this.OnInputSelectionKeydown(this, arg);
                // A handler that sets Cancel keeps the current field; otherwise CurrentKey raises
                // the selection event and moves focus.
                if (!(arg.Cancel))
                    this.CurrentKey = currKey;
            }
        }

        private void DataControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                var key = "";

                var currKey = this.CurrentKey;

                do
                {
                    key = this.GetNextKey(currKey);
                    if (key == "") { if (_isLoopFocus) currKey = this.FirstKey; else currKey = _currSelected; }
                    else currKey = key;
                }
                while (!(_objType[currKey][0].Enable) && currKey != _currSelected);

                var arg = new InputSelectionEventArgs(_currSelected, _prevSelected);
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Return:
                        arg.KeyPress = "enter";
                        break;
                    default:
                        arg.KeyPress = "";
                        break;
                }
                this.OnInputSelectionKeydown(this, arg);
                this.CurrentKey = currKey;
            }
        }

        /// <summary>
        /// GotFocus handler for every editor: it finds which field the focused control belongs to
        /// and makes that field current when it is enabled.
        /// </summary>
        private void DataControl_Click(object sender, EventArgs e)
        {
            string key = "";
            object obj = null;

            // A combo's inner box reaches the UserComboBox two parents up, a checkbox is its own
            // host, and the field holding that host gives the key (its Tag may since hold a
            // SetValue tag value); other editors must carry the key as their Name.
            if (sender is InputComboBox || sender is KSCheckBox)
            {
                obj = (sender is KSCheckBox) ? sender : ((InputComboBox)sender).Parent.Parent;
                foreach (KeyValuePair<string, List<object>> kvp in this)
                    if (kvp.Value.Contains(obj)) key = kvp.Key;
            }
            else
            {
                key = ((Control)sender).Name;
                obj = this.FieldObject(key, InputSelectionFieldTypeEnum.Data);
            }

            // Disabled fields never become current through focus.
            if (obj != null && GetEnable(key))
            {
                this.CurrentKey = key;
            }
        }

        /// <summary>
        /// Click handler for every host: it finds the field whose list holds the sender, moves
        /// focus into the field's editor when editing is on, then makes the field current if it is
        /// enabled.
        /// </summary>
        private void InputSelection_Click(object sender, EventArgs e)
        {
            string s = "";
            int index = 0;

            foreach (KeyValuePair<string, List<object>> kvp in this)
            {
                List<object> objs = kvp.Value;

                foreach (object obj in objs)
                {
                    if (obj.Equals(sender))
                    {
                        s = kvp.Key;

                        // Clicking a part of the field that is already current skips the focus
                        // step, but the field is still reassigned as current below.
                        if (s == this.CurrentKey) break;

                        if (_isEditable)
                        {
                            List<InputSelectionField> types = _objType[s];

                            // Uses the first descriptor as the field's editor, or the second when
                            // the first is a title.
                            if (types[index].FieldType == InputSelectionFieldTypeEnum.Title) index++;

                            if (types[index].DataControl != null)
                            {
                                switch (types[index].DataType)
                                {
                                    // Text-like editors get their text selected from the start, so
                                    // typing replaces it.
                                    case InputSelectionDataTypeEnum.Numeric:
                                    case InputSelectionDataTypeEnum.DateText:
                                    case InputSelectionDataTypeEnum.SmallDateText:
                                    case InputSelectionDataTypeEnum.DateTimeText:
                                    case InputSelectionDataTypeEnum.Text2:
                                        ((TextBox)types[index].DataControl).SelectionStart = 0;
                                        ((TextBox)types[index].DataControl).SelectionLength = 100;
                                        break;
                                    case InputSelectionDataTypeEnum.Text:
                                    case InputSelectionDataTypeEnum.StaticText:
                                        types[index].DataControl.Select();
                                        break;
                                    case InputSelectionDataTypeEnum.Combo:
                                    case InputSelectionDataTypeEnum.CheckBox:
                                        types[index].DataControl.Focus();
                                        break;
                                }
                                // Leaves the inner loop once the editor is handled; the outer loop
                                // then ends because s is set.
                                break;
                            }
                        }

                        index++;
                    }
                }

                if (s != "") break;
            }

            // Unknown or disabled fields are not made current; when nothing matched, s is empty
            // and GetEnable returns false for it.
            if (GetEnable(s))
                this.CurrentKey = s;
        }

        /// <summary>
        /// Paints every part of one field as selected or unselected; unknown keys, the empty key
        /// included, are ignored.
        /// </summary>
        private void SetColor(string key, bool selected)
        {
            if (!ContainsKey(key)) return;

            List<object> objs = this[key];
            string type;

            foreach (object obj in objs)
            {
                InputSelectionFieldTypeEnum fieldtype = GetObjectType(key, obj);

                // The control kind is matched by a substring of its lowered ToString text, and
                // only UserGroupBox parts are painted.
                type = obj.ToString().ToLower();

                switch (fieldtype)
                {
                    // Titles take the gradient colours and the font; data and etc parts take the
                    // border colour, border width and inner colour.
                    case InputSelectionFieldTypeEnum.Title:
                        if (!type.Contains("usergroupbox")) break;
                        ((UserGroupBox)obj).GradientColor1 = selected ? SelectedTitleColor1 : UnselectedTitleColor1;
                        ((UserGroupBox)obj).GradientColor2 = selected ? SelectedTitleColor2 : UnselectedTitleColor2;
                        ((UserGroupBox)obj).LabelFont = selected ? SelectedTitleFont : UnselectedTitleFont;
                        break;
                    case InputSelectionFieldTypeEnum.None:
                        // ignore
                        break;
                    default:
                        if (type.Contains("usergroupbox"))
                        {
                            ((UserGroupBox)obj).BorderColor = selected ? SelectedDataColor1 : UnselectedDataColor1;
                            ((UserGroupBox)obj).BorderWidth = selected ? SelectedDataBorder : UnselectedDataBorder;
                            ((UserGroupBox)obj).InnerColor = selected ? SelectedDataColor2 : UnselectedDataColor2;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Search field object
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="type">Field description</param>
        /// <returns></returns>
        public object FieldObject(string key, InputSelectionFieldTypeEnum type)
        {
            // Walks descriptors and controls by the same index and returns the first control whose
            // role matches, or null. The key must exist, because the dictionary indexer throws for
            // an unknown key.
            int index = 0;
            foreach (InputSelectionField t in _objType[key])
            {
                if (t.FieldType == type)
                {
                    return this[key][index];
                }
                index++;
            }
            return null;
        }

        /// <summary>
        /// Enter the key to find the type of field objects
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="obj">Field object predefined to find the type</param>
        /// <returns></returns>
        public InputSelectionFieldTypeEnum GetObjectType(string key, object obj)
        {
            int index = 0;
            // Matches by Equals and reads the descriptor at the same index; a control that is not
            // in the field gives None.
            foreach (object o in this[key])
            {
                if (o.Equals(obj))
                {
                    return _objType[key][index].FieldType;
                }
                index++;
            }

            return InputSelectionFieldTypeEnum.None;
        }

        /// <summary>
        /// Enter the key to find the type of field objects
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="type">Field description</param>
        /// <returns></returns>
        public bool GetDataType(string key, InputSelectionFieldTypeEnum type, out Control ctl)
        {
            // Returns true with the editor when a descriptor of the role holds one of the listed
            // editor kinds; otherwise it gives back the host found by FieldObject and returns
            // false, so callers can tell an editor from a host.
            ctl = null;

            foreach (InputSelectionField t in _objType[key])
            {
                if (t.FieldType == type)
                {
                    if (t.DataControl is TextBox || t.DataControl is C1TextBox || t.DataControl is C1DateEdit || t.DataControl is KSCheckBox || t.DataControl is UserComboBox)
                    {
                        ctl = t.DataControl;
                        return true;
                    }
                }
            }

            ctl = (Control)FieldObject(key, type);

            return false;
        }


        /// <summary>
        /// type of input field search
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="type">Field description</param>
        /// <returns></returns>
        public InputSelectionDataTypeEnum GetDataType(string key, InputSelectionFieldTypeEnum type)
        {
            // Returns the data type of the first descriptor with that role, or Static when the
            // field has no part with it.
            foreach (InputSelectionField t in _objType[key])
            {
                if (t.FieldType == type)
                {
                    return t.DataType;
                }
            }
            return InputSelectionDataTypeEnum.Static;
        }

        /// <summary>
        /// Returns the number of the field object
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public int InputFieldsCount(string key)
        {
            // The count of registered controls, which GetFieldType uses to pick the role of the
            // next control.
            if (this[key] == null) return 0;

            return this[key].Count;
        }

        /// <summary>
        /// Entered, or selected field is a state of focus
        /// </summary>
        public string CurrentKey
        {
            get
            {
                return _currSelected;
            }
            // Setting always runs the full sequence, even for the same key: shift current to
            // previous, raise the event, repaint, then refocus.
            set
            {
                // The previous key must be saved before the current one is overwritten, because
                // both the event arguments and the unselected repaint use it.
                _prevSelected = _currSelected;
                _currSelected = value;

                var arg = new InputSelectionEventArgs(_currSelected, _prevSelected);
                this.OnInputSelectionClick(this, arg);

                if (_autoColorChangeMode)
                {
                    // Unselecting first means that when both keys are the same, the field ends up
                    // painted as selected.
                    SetColor(_prevSelected, false);
                    SetColor(_currSelected, true);
                }

                // Focus goes to the first descriptor's editor, or the second's when the first is a
                // title; Static fields have no editor, so focus stays where it is.
                if (_isEditable)
                {
                    int index = 0;
                    List<InputSelectionField> types = _objType[_currSelected];
                    if (types[index].FieldType == InputSelectionFieldTypeEnum.Title) index++;
                    if (types[index].DataControl != null)
                    {
                        switch (types[index].DataType)
                        {
                            case InputSelectionDataTypeEnum.Text:
                            case InputSelectionDataTypeEnum.Numeric:
                            case InputSelectionDataTypeEnum.DateText:
                            case InputSelectionDataTypeEnum.SmallDateText:
                            case InputSelectionDataTypeEnum.DateTimeText:
                            case InputSelectionDataTypeEnum.StaticText:
                            case InputSelectionDataTypeEnum.Text2:
                                types[index].DataControl.Select();
                                break;
                            // A combo's focus goes to its inner box rather than the wrapper.
                            case InputSelectionDataTypeEnum.Combo:
                                ((UserComboBox)types[index].DataControl).cbo.Focus();
                                break;
                            case InputSelectionDataTypeEnum.CheckBox:
                                ((KSCheckBox)types[index].DataControl).Focus();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// get first key
        /// </summary>
        public string FirstKey
        {
            // Returns the first key in the dictionary's enumeration order, or an empty string when
            // there are no fields.
            get
            {
                var key = "";

                if (this.Count > 0)
                {
                    foreach (KeyValuePair<string, List<object>> kvp in this)
                    {
                        key = kvp.Key;
                        break;
                    }
                }

                return key;
            }
        }

        /// <summary>
        /// get last key
        /// </summary>
        public string LastKey
        {
            // Enumerates to the end and keeps the last key seen, or an empty string when there are
            // no fields.
            get
            {
                string key = "";

                if (this.Count > 0)
                {
                    foreach (KeyValuePair<string, List<object>> kvp in this)
                    {
                        key = kvp.Key;
                    }
                }

                return key;
            }
        }

        /// <summary>
        /// get next key
        /// </summary>
        /// <param name="curKey">current key</param>
        /// <returns></returns>
        public string GetNextKey(string curKey)
        {
            // Returns the key after curKey in enumeration order, or empty when curKey is last or
            // unknown: with A, B, C, B gives C and C gives empty.
            string nextKey = "";

            if (this.Count > 0)
            {
                bool isSelected = false;
                foreach (KeyValuePair<string, List<object>> kvp in this)
                {
                    if (isSelected)
                    {
                        nextKey = kvp.Key;
                        break;
                    }

                    isSelected = curKey == kvp.Key;
                }
            }

            return nextKey;
        }

        /// <summary>
        /// get previous key
        /// </summary>
        /// <param name="curKey">current key</param>
        /// <returns></returns>
        public string GetPreviousKey(string curKey)
        {
            string prevKey = "";
            // tmpKey tracks the last key before the match; with A, B, C, C gives B, while A or an
            // unknown key gives empty.
            string tmpKey = "";

            if (this.Count > 0)
            {
                bool isSelected = false;

                foreach (KeyValuePair<string, List<object>> kvp in this)
                {
                    if (isSelected) break;

                    isSelected = curKey == kvp.Key;

                    if (!isSelected) tmpKey = kvp.Key;
                }

                if (isSelected) prevKey = tmpKey;
            }

            return prevKey;
        }

        /// <summary>
        /// Get a list of input fields value with key value.
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="fieldType">Field description</param>
        /// <param name="checkValue">Return the Value of a C1TextBox instead of its text</param>
        /// <param name="tagValue">Field of the Tag Attribute value</param>
        /// <returns></returns>
        public object GetValue(string key, InputSelectionFieldTypeEnum fieldType, bool checkValue, out object tagValue)
        {
            // Reads the first part of the given role, from its editor or else its host, and
            // returns that control's Tag through tagValue; the result is null when the key or role
            // is missing.
            tagValue = null;

            if (FindInputField(key))
            {
                List<InputSelectionField> types = _objType[key];

                foreach (InputSelectionField t in types)
                {
                    if (fieldType == t.FieldType)
                    {
                        object obj = null;

                        if (t.DataControl == null)
                        {
                            obj = this.FieldObject(key, fieldType);
                        }
                        else
                        {
                            obj = t.DataControl;
                        }

                        if (obj != null)
                        {
                            tagValue = ((Control)obj).Tag;

                            // The control kind is chosen by a substring of the lowered ToString
                            // text and tested in this order, so the usergroupbox and usercombobox
                            // checks come before the more general checkbox and c1textbox checks.
                            string type = obj.ToString().ToLower();

                            if (type.Contains("usergroupbox"))
                            {
                                return ((UserGroupBox)obj).GroupBoxText;
                            }
                            else if (type.Contains("usercombobox"))
                            {
                                return ((UserComboBox)obj).cbo.Text;
                            }
                            else if (type.Contains("checkbox"))
                            {
                                return ((CheckBox)obj).Checked;
                            }
                            else if (type.Contains("c1textbox"))
                            {
                                // checkValue picks the C1TextBox Value instead of its displayed
                                // Text.
                                return checkValue ? ((C1TextBox)obj).Value : ((C1TextBox)obj).Text;
                            }
                            else
                            {
                                return ((Control)obj).Text;
                            }
                        }
                        // Only the first descriptor of the role is considered; a null control ends
                        // the search with null.
                        break;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Key of the input field has been selected Data Return the values
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <returns></returns>
        public object GetValue(string key)
        {
            object obj;

            // Reads the data part's text and discards the Tag.
            return GetValue(key, InputSelectionFieldTypeEnum.Data, false, out obj);
        }

        /// <summary>
        /// Key of the input field has been selected Data Return the values
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="tagValue">Field of the Tag Attribute value</param>
        /// <returns></returns>
        public object GetValue(string key, out object tagValue)
        {
            return GetValue(key, InputSelectionFieldTypeEnum.Data, false, out tagValue);
        }

        /// <summary>
        /// Key of the input field has been selected Data Return the values, using the Value of a C1TextBox
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <returns></returns>
        public object GetValue2(string key)
        {
            object obj;

            // Same as GetValue(key), but C1TextBox editors return their Value.
            return GetValue(key, InputSelectionFieldTypeEnum.Data, true, out obj);
        }

        /// <summary>
        /// Writes to the first part of the given role. Parts without an editor, and combos, are
        /// written through the host; others are written through their editor according to data
        /// type. tagValue replaces the Tag on either path.
        /// </summary>
        public void SetValue(string key, InputSelectionFieldTypeEnum fieldType, Object value, Object tagValue)
        {
            if (FindInputField(key))
            {
                bool isExist = false;

                List<InputSelectionField> types = _objType[key];

                foreach (InputSelectionField t in types)
                {
                    if (fieldType == t.FieldType)
                    {
                        // Combos and checkboxes take the host path because their DataControl is the
                        // host itself; the new SelectedIndex comes from Util.ToInteger.
                        if (t.DataControl == null || t.DataControl is UserComboBox || t.DataControl is KSCheckBox)
                        {
                            object obj = this.FieldObject(key, fieldType);

                            if (obj != null)
                            {
                                string type = obj.ToString().ToLower();
                                if (type.Contains("usercombobox"))
                                {
                                    ((UserComboBox)obj).cbo.SelectedIndex = Util.ToInteger(value);
                                }
                                else if (type.Contains("checkbox"))
                                {
                                    ((CheckBox)obj).Checked = (bool)value;
                                }
                                else
                                {
                                    ((Control)obj).Text = value.ToString();
                                }
                                ((Control)obj).Tag = tagValue;
                                // Marks the host path as done, so the editor switch below is
                                // skipped.
                                isExist = true;
                            }
                        }

                        if (isExist) break;

                        // Editor writes: a plain TextBox through Text, C1TextBox and C1DateEdit
                        // through Value as a string, anything else through Text; value must not be
                        // null here because ToString is called on it.
                        switch (t.DataType)
                        {
                            case InputSelectionDataTypeEnum.Text:
                                ((TextBox)t.DataControl).Text = value.ToString();
                                break;
                            case InputSelectionDataTypeEnum.Numeric:
                                ((C1TextBox)t.DataControl).Value = value.ToString();
                                break;
                            case InputSelectionDataTypeEnum.DateText:
                            case InputSelectionDataTypeEnum.SmallDateText:
                            case InputSelectionDataTypeEnum.DateTimeText:
                            case InputSelectionDataTypeEnum.StaticText:
                            case InputSelectionDataTypeEnum.Text2:
                                ((C1TextBox)t.DataControl).Value = value.ToString();
                                break;
                            case InputSelectionDataTypeEnum.Date:
                                ((C1TextBox)t.DataControl).Value = value.ToString();
                                break;
                            default:
                                t.DataControl.Text = value.ToString();
                                break;
                        }

                        t.DataControl.Tag = tagValue;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Data value to enter the controls
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="value">Input value</param>
        public void SetValue(string key, Object value)
        {
            // Writes the data part and clears its Tag.
            this.SetValue(key, InputSelectionFieldTypeEnum.Data, value, null);
        }

        /// <summary>
        /// Data value to enter the controls
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="value">Input value</param>
        public void SetValue(string key, Object value, Object tagValue)
        {
            this.SetValue(key, InputSelectionFieldTypeEnum.Data, value, tagValue);
        }

        /// <summary>
        /// The returned value of the input field that is currently selected or are specifying, multiple input values
        /// </summary>
        public object Value
        {
            get
            {
                object obj;

                // Reads the current field's data part; the result is null when nothing is
                // selected.
                return GetValue(_currSelected, InputSelectionFieldTypeEnum.Data, false, out obj);
            }
            set
            {
                // Writes the current field's data part and clears its Tag.
                this.SetValue(_currSelected, InputSelectionFieldTypeEnum.Data, value, null);
            }
        }

        /// <summary>
        /// Setting enabled/disabled
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <param name="enable">Whether to use</param>
        public void SetEnable(string key, Boolean enable)
        {
            if (FindInputField(key))
            {
                List<InputSelectionField> types = _objType[key];

                // The enabled flag lives on the field's first descriptor, usually its title, and
                // is what GetEnable and the Enter-key walk read.
                types[0].Enable = enable;

                foreach (InputSelectionField t in types)
                {
                    if (t.FieldType == InputSelectionFieldTypeEnum.Data)
                    {
                        object obj = null;

                        if (t.DataControl == null)
                        {
                            obj = this.FieldObject(key, InputSelectionFieldTypeEnum.Data);
                        }
                        else
                        {
                            obj = t.DataControl;
                        }

                        // Every data part's control is enabled or disabled to match the flag.
                        if (obj != null)
                        {
                            ((Control)obj).Enabled = enable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whether to use a field of input
        /// </summary>
        /// <param name="key">Select the field ID</param>
        /// <returns></returns>
        public bool GetEnable(string key)
        {
            // Unknown keys, the empty key included, count as disabled.
            if (FindInputField(key))
            {
                List<InputSelectionField> types = _objType[key];

                return types[0].Enable;
            }

            return false;
        }
        /// <summary>
        /// Data release
        /// </summary>
        public void Dispose()
        {
            // Empties each field's control list but keeps the keys and the descriptors.
            foreach (KeyValuePair<string, List<object>> kvp in this)
            {
                List<object> objs = kvp.Value;

                objs.Clear();
            }
        }
    }
}
