/*
 * Describes one control of an InputSelection field: its role in the field, the kind of data it
 * holds, the editor's length, mask character and format, whether the field is enabled, and the
 * editor control that InputSelection made or hooked for it (null when the host itself holds the
 * value).
 */
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class InputSelectionField
    {
        public InputSelectionFieldTypeEnum FieldType;
        public InputSelectionDataTypeEnum DataType;
        public int Length;
        public string PasswordChar;
        public string Format;
        public bool Enable;
        public Control DataControl;
    }
}
