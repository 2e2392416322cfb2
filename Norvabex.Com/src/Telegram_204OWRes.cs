/*
 * Declares the fixed-width reply layout of the _204_OW_Res format, tagged as a response.
 * DefineFields sets the slot order and widths between a leading overall length plus STX and a
 * closing ETX plus CR. The properties hold each slot's value under the same name. Besides the
 * transaction header and messages, it carries business details: BizNo, PosSerialNo, Boss, Name,
 * Address and Phone. No property has logic beyond storage.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
public class Telegram_204OWRes : Telegram
{
	private string _transType; //2 
    private string _terminalNo; //10
    private string _merchant; //4

	/// <summary>
	/// TelegramNo fills the 12-wide Number slot; the trailing numbers on the string fields are
	/// character widths that match DefineFields.
	/// </summary>
	private int _telegramNo; //12
    private string _status; //1
    private string _transDateTime; //12

    private string _message1; //16
    private string _message2; //16

    private string _bizNo; //10
    private string _posSerialNo; //15    

    private string _reserved; //20

    /// <summary>
    /// These four have no width notes here; DefineFields gives Boss 10, Name 50, Address 50 and
    /// Phone 15 characters.
    /// </summary>
    private string _boss;
    private string _name;
    private string _address;
    private string _phone;
        
	protected override TelegramType DefineType()
	{
		return TelegramType.Response;
	}

	protected override TelegramFormat DefineFormat()
	{
		return TelegramFormat._204_OW_Res;
	}

	/// <summary>
	/// The slot order differs from the field order above: Boss, Name, Address and Phone come
	/// between PosSerialNo and Reserved. The declared widths, framing included, add up to 250.
	/// </summary>
	protected override List<TelegramField> DefineFields()
	{
		List<TelegramField> fields = new List<TelegramField>();
		fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
		fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
		// TransType defaults to "OX" in the layout, unlike the empty defaults of the other text
		// slots.
		fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "OX"));
		fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
		fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
		fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
		fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
		fields.Add(new TelegramField(7, "TransDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
		fields.Add(new TelegramField(8, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
		fields.Add(new TelegramField(9, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
		fields.Add(new TelegramField(10, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
		fields.Add(new TelegramField(11, "PosSerialNo", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), ""));
		fields.Add(new TelegramField(12, "Boss", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
        fields.Add(new TelegramField(13, "Name", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
        fields.Add(new TelegramField(14, "Address", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
        fields.Add(new TelegramField(15, "Phone", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), ""));
		fields.Add(new TelegramField(16, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
		fields.Add(new TelegramField(17, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));
		fields.Add(new TelegramField(18, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), CR));
		return fields;
	}

    public string TransType
    {
        get { return _transType; }
        set { _transType = value; }
    }
        
    public string TerminalNo
    {
        get { return _terminalNo; }
        set { _terminalNo = value; }
    }
        
    public string Merchant
    {
        get { return _merchant; }
        set { _merchant = value; }
    }

	public int TelegramNo
	{
		get { return _telegramNo; }
		set { _telegramNo = value; }
	}

	public string Status
	{
		get { return _status; }
		set { _status = value; }
	}

	public string TransDateTime
	{
		get { return _transDateTime; }
		set { _transDateTime = value; }
	}

	public string BizNo
	{
		get { return _bizNo; }
		set { _bizNo = value; }
	}

	public string PosSerialNo
	{
		get { return _posSerialNo; }
		set { _posSerialNo = value; }
	}

	public string Message1
	{
		get { return _message1; }
		set { _message1 = value; }
	}
        
    public string Message2
    {
        get { return _message2; }
        set { _message2 = value; }
    }

	public string Reserved
	{
		get { return _reserved; }
		set { _reserved = value; }
	}

	public string Boss
	{
		get { return _boss; }
		set { _boss = value; }
	}

	public string Name
	{
		get { return _name; }
		set { _name = value; }
	}

	public string Address
	{
		get { return _address; }
		set { _address = value; }
	}

	public string Phone
	{
		get { return _phone; }
		set { _phone = value; }
	}

}        
}
