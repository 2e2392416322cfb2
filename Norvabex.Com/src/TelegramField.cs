/*
 * Describes one field of a telegram layout: its position index, name, field type, length spec,
 * default value, an optional reference to another field by name, and an enable flag. Layout
 * classes build lists of these in index order, and every property stays settable after
 * construction.
 */
using System;

namespace Norvabex.Com
{
    public class TelegramField
    {
        private int              _index;
        private string           _name;
        private TelegramFieldType _type;
        private TelegramFieldLength _length;
        private object           _default;
        private string           _refName;
        private bool             _enable;

        public TelegramField(int index,
                             string name,
                             TelegramFieldType type,
                             TelegramFieldLength length,
                             object defValue)
        {
            _index = index;
            _name = name;
            _type = type;
            _length = length;
            _default = defValue;
            // The five-argument form sets RefName to empty rather than null, so a field without a
            // reference still has a string to compare.
            _refName = "";
            _enable = true;
        }
        public TelegramField(int index,
                             string name,
                             TelegramFieldType type,
                             TelegramFieldLength length,
                             object defValue,
                             string refName)
        {
            _index = index;
            _name = name;
            _type = type;
            _length = length;
            _default = defValue;
            // RefName names the field this one relates to; for example, the coupon reply's
            // FillerLen Length field names Filler.
            _refName = refName;
            // Both constructors start the field enabled, so a field is off only if Enable is later
            // set to false.
            _enable = true;
        }

        // 프로퍼티
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public TelegramFieldType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public TelegramFieldLength Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public object Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public string RefName
        {
            get { return _refName; }
            set { _refName = value; }
        }

        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    }
}
