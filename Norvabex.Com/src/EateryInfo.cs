/*
 * Holds one restaurant's identity, contact, branch and customer-numbering settings as public
 * fields. Every string starts empty rather than null, and the numbering defaults are
 * auto-increment on, a 1-character prefix and an 8-character ID.
 */
namespace Norvabex.Com
{
    //식당 정보
    public class EateryInfo
    {
        public string ConnectID = "";
        public string EateryID = "";
        public string EateryName = "";
        public string Brief = "";
        public string Boss = "";
        public string No = "";
        public string Address = "";
        public string Phone = "";
        public string DDD = "";
        public string BranchID = "";
        public string BranchName = "";
        public bool IsCustomerAutoIncr = true;
        public string CustomerPrefix = "";//고객번호 PREFIX
        public int CustomerPrefixLength = 1;    //PREFIX자리수
        public int CustomerIDLength = 8;    //PREFIX 외의 ID 자리수, 포함아님
        public string CornerID = "";        //코너코드
    }
}
