/*
 * Stand-in for ComponentOne's C1DateEdit (commercial, not served): a C1TextBox that takes a date
 * as "yyyy-MM-dd" digits, which is all part 005 asks of it (a type test and Value set as text).
 */
namespace C1.Win.C1Input
{
    public class C1DateEdit : C1TextBox
    {
        public C1DateEdit()
        {
            this.EditMask = "9999-99-99";
        }
    }
}
