/*
 * Describes the layout of one fixed-width card approval reply. DefineFields lists every slot in
 * wire order with its kind and width: a four-character overall length and STX at the front, ETX
 * and CR at the end. The properties hold the values under the same names as the slots. DefineType
 * and DefineFormat tag the object as a response of the SI240_Res format. The only behaviour beyond
 * storage is the TransForm setter, which switches the optional TransFormData block and its length
 * prefix on or off together.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
public class Telegram_SI240Res : Telegram
{        
    /// <summary>
    /// The trailing numbers are character widths and match the widths given in DefineFields.
    /// TelegramNo, Balance and the points are declared separately below because they are not
    /// strings.
    /// </summary>
    private string _transType; //2 
    private string _terminalNo; //10
    private string _merchant; //4
    private string _status; //1
    private string _apprDateTime; //12
    private string _cardType; //1
    private string _message1; //16
    private string _message2; //16
    private string _apprNo; //12
    private string _memberNo; //15
    private string _issuerCode; //2
    private string _cardName; //16
    private string _acquirerCode; //2
    private string _acquirerName; //16
    private string _workingKeyIndex; //2
    private string _workingKey; //16
    private string _notice1; //20
    private string _notice2; //40    
    private string _transForm; //1
    private string _transFormData; //646 
    private string _reserved; //5
    private string _norverixReserved; //40

    /// <summary>
    /// These four fill numeric slots: TelegramNo is a 12-wide Number slot, and Balance and Point1
    /// to Point3 are 9-wide Number2 slots.
    /// </summary>
    private int    _telegramNo;
    private double _balance;
    private double _point1;
    private double _point2;
    private double _point3;
        
    protected override TelegramType DefineType()
    {        
        return TelegramType.Response;
    }
        
    protected override TelegramFormat DefineFormat()
    {
        return TelegramFormat.SI240_Res;
    }
        
    /// <summary>
    /// The order of this list is the order on the wire, and it differs from the order of the
    /// private fields above. TelegramNo comes right after Merchant, and the four numeric amounts
    /// sit between WorkingKey and Notice1. Each named slot matches a property of this class; the
    /// unnamed entries are framing. The declared widths add up to 954, of which 650 belong to the
    /// TransFormDataLen and TransFormData pair.
    /// </summary>
    protected override List<TelegramField> DefineFields()
    {
        List<TelegramField> fields = new List<TelegramField>();
        // The unnamed first slot is of the Length_All kind with a zero value, not fixed text, and
        // it precedes STX.
        fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
        fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
        fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
        fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
        fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));            
        fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
        fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
        fields.Add(new TelegramField(7, "ApprDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
        fields.Add(new TelegramField(8, "CardType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
        fields.Add(new TelegramField(9, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
        fields.Add(new TelegramField(10, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
        fields.Add(new TelegramField(11, "ApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
        fields.Add(new TelegramField(12, "MemberNo", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), ""));
        fields.Add(new TelegramField(13, "IssuerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
        fields.Add(new TelegramField(14, "CardName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
        fields.Add(new TelegramField(15, "AcquirerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
        fields.Add(new TelegramField(16, "AcquirerName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
        fields.Add(new TelegramField(17, "WorkingKeyIndex", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
        fields.Add(new TelegramField(18, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
        fields.Add(new TelegramField(19, "Balance", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
        fields.Add(new TelegramField(20, "Point1", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
        fields.Add(new TelegramField(21, "Point2", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
        fields.Add(new TelegramField(22, "Point3", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
        fields.Add(new TelegramField(23, "Notice1", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
        fields.Add(new TelegramField(24, "Notice2", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));
        // Defaults to "N"; only an assigned value of "H" enables the data block through the
        // TransForm setter.
        fields.Add(new TelegramField(25, "TransForm", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
        // A Length slot that names TransFormData as its target, so it carries that block's size
        // rather than a value of its own. TransFormData is the only slot in this layout created
        // with true as its second width argument.
        fields.Add(new TelegramField(26, "TransFormDataLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), 0, "TransFormData"));
        fields.Add(new TelegramField(27, "TransFormData", TelegramFieldType.Charactor, new TelegramFieldLength(646, true), ""));
        fields.Add(new TelegramField(28, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
        fields.Add(new TelegramField(29, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));
        fields.Add(new TelegramField(30, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));
        fields.Add(new TelegramField(31, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), CR));            
        return fields;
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
        
    public string CardType
    {
        get { return _cardType; }
        set { _cardType = value; }
    }
        
    public string ApprDateTime
    {
        get { return _apprDateTime; }
        set { _apprDateTime = value; }
    }
        
    public string Status
    {
        get { return _status; }
        set { _status = value; }
    }
        
    public string Merchant
    {
        get { return _merchant; }
        set { _merchant = value; }
    }
        
    public string TerminalNo
    {
        get { return _terminalNo; }
        set { _terminalNo = value; }
    }
        
    public string TransType
    {
        get { return _transType; }
        set { _transType = value; }
    }
        
    public string WorkingKeyIndex
    {
        get { return _workingKeyIndex; }
        set { _workingKeyIndex = value; }
    }
        
    public string AcquirerName
    {
        get { return _acquirerName; }
        set { _acquirerName = value; }
    }
        
    public string AcquirerCode
    {
        get { return _acquirerCode; }
        set { _acquirerCode = value; }
    }
        
    public string CardName
    {
        get { return _cardName; }
        set { _cardName = value; }
    }

    public string IssuerCode
    {
        get { return _issuerCode; }
        set { _issuerCode = value; }
    }
    
    public string MemberNo
    {
        get { return _memberNo; }
        set { _memberNo = value; }
    }
        
    public string ApprNo
    {
        get { return _apprNo; }
        set { _apprNo = value; }
    }

    public string NorverixReserved
    {
        get { return _norverixReserved; }
        set { _norverixReserved = value; }
    }

    public string Reserved
    {
        get { return _reserved; }
        set { _reserved = value; }
    }

    public string TransFormData
    {
        get { return _transFormData; }
        set { _transFormData = value; }
    }

    /// <summary>
    /// Assigning TransForm also toggles both slots of the optional block in one step, so the length
    /// prefix and its data always share the same enabled state.
    /// </summary>
    public string TransForm
    {
        get { return _transForm; }
        set
        {
            _transForm = value;
            // These strings are the names given to slots 26 and 27 in DefineFields.
            string[] lenth = new string[2] { "TransFormDataLen", "TransFormData" };
            // The comparison is exact: "H" enables the pair, while "h", "N", an empty string or
            // null all disable it.
            if (_transForm == "H") this.ChangeEnable(lenth, true);
            else this.ChangeEnable(lenth, false);
        }
    }

    public string Notice1
    {
        get { return _notice1; }
        set { _notice1 = value; }
    }

    public string Notice2
    {
        get { return _notice2; }
        set { _notice2 = value; }
    }

    public string WorkingKey
    {
        get { return _workingKey; }
        set { _workingKey = value; }
    }

    /// <summary>
    /// Point1 to Point3 and Balance are doubles that correspond to the 9-wide Number2 slots of the
    /// same names.
    /// </summary>
    public double Point1
    {
        get { return _point1; }
        set { _point1 = value; }
    }
    
    public double Point2
    {
        get { return _point2; }
        set { _point2 = value; }
    }
    
    public double Point3
    {
        get { return _point3; }
        set { _point3 = value; }
    }
    
    public double Balance
    {
        get { return _balance; }
        set { _balance = value; }
    }

    public int TelegramNo
    {
        get { return _telegramNo; }
        set { _telegramNo = value; }
    }        
}        
}
