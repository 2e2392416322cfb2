/*
 * Applies one on-screen keypad key to a standard or C1 text box, editing around the current caret
 * and selection. The key "INIT" clears the box, "DELETE" acts like backspace, and any other string
 * is inserted as typed text. Both overloads read the caret and selection first, then rewrite the
 * whole text and set the caret themselves.
 */
using System.Windows.Forms;


namespace Norvabex.Com.UI.KeyPad.Common
{
	public static class PadCommon
	{
		#region 텍스트 박스 버튼 입력
		/// <summary>
		/// 텍스트 박스 입력
		/// </summary>
		public static void PadStroke(TextBox t ,  string value)
		{	            
			// Caret and selection are captured before the text is rewritten, and every branch
			// computes the new caret from these saved values.
			int SelectString = t.SelectionStart;
			int SelectLength = t.SelectionLength;
                                    
			switch(value)
			{
				case "INIT" : 
					t.Text = "";                    
					break;                                     
				case "DELETE" : 
                    if (t.Text.ToString().Length == 0)
                    {
                        break;
                    }

					// With the caret at the end, the last character goes: "abc" becomes "ab" with
					// the caret at 2.
					if (SelectString == t.Text.ToString().Length)
					{
						t.Text = t.Text.ToString().Remove((t.Text.ToString().Length - 1) , 1);
						t.SelectionStart = t.Text.ToString().Length;  
					}
					else 
					{
						// With no selection, the character before the caret goes: "abc" with the
						// caret at 1 becomes "bc" with the caret at 0. At caret 0 the index is
						// raised to 1, so the first character is removed instead.
						if(SelectLength == 0)
						{
							SelectLength = 1;
								
							if(SelectString == 0)
							{
								SelectString = 1;
							}
							
							t.Text = t.Text.ToString().Remove((SelectString - 1) , SelectLength);  
							t.SelectionStart = SelectString -1;
						}
						else
						{
							// A selection is removed whole, and the caret lands at its start.
							t.Text = t.Text.ToString().Remove(SelectString  , SelectLength); 
							t.SelectionStart = SelectString;
						}
					}
					break;                    
				default :
					// 커서가 제일 뒤일 경우
					if (SelectString == t.Text.ToString().Length)
					{
						t.Text += value;
						t.SelectionStart = t.Text.ToString().Length;
					}
					else 
					{
						// Typing over a selection replaces it: "abc" with "b" selected and key "9"
						// gives "a9c" with the caret at 2.
						t.Text = t.Text.ToString().Remove(SelectString , SelectLength); 
							
						t.Text = t.Text.ToString().Insert(SelectString , value); 
						t.SelectionStart = SelectString + value.Length;  
					}
					break;
			}            
		}

		/// <summary>
		/// C1텍스트 박스 입력
		/// </summary>
		public static void PadStroke(C1.Win.C1Input.C1TextBox t ,  string value)
		{	            
			// Same editing rules as the TextBox overload, applied through Value rather than Text.
			int SelectString = t.SelectionStart;
			int SelectLength = t.SelectionLength;
                                    
			switch(value)
			{
				case "INIT" : 
					t.Text = "";                    
					break;                                     
				case "DELETE" : 
                    if (t.Value.ToString().Length == 0)
                    {
                        break;
                    }

					if (SelectString == t.Value.ToString().Length)
					{
						t.Value = t.Value.ToString().Remove((t.Value.ToString().Length - 1) , 1);
						t.SelectionStart = t.Value.ToString().Length;  
					}
					else 
					{
						if(SelectLength == 0)
						{
							SelectLength = 1;
								
							if(SelectString == 0)
							{
								SelectString = 1;
							}
							
							t.Value = t.Value.ToString().Remove((SelectString - 1) , SelectLength);  
							t.SelectionStart = SelectString -1;
						}
						else
						{
							t.Value = t.Value.ToString().Remove(SelectString  , SelectLength); 
							t.SelectionStart = SelectString;
						}
					}
					break;                    
				default :
					// 커서가 제일 뒤일 경우
					if (SelectString == t.Value.ToString().Length)
					{
						// Appends only when the result fits within MaxLength; otherwise the key is
						// ignored and the caret stays put.
						if (t.MaxLength >= (t.Value + value).Length)
						{
							t.Value += value;
							t.SelectionStart = t.Value.ToString().Length;
						}
					}
					else 
					{
						t.Value = t.Value.ToString().Remove(SelectString , SelectLength); 
							
						t.Value = t.Value.ToString().Insert(SelectString , value); 
						t.SelectionStart = SelectString + value.Length;  
					}
					break;
			}            
		}
		#endregion
	}
}
