/*
 * Builds the control sequences that drive several receipt printer families, with the family chosen
 * by the Driver field. Each public method returns one command for that driver: text attributes,
 * print reset, paper cut, buzzer, upside-down or reversed printing, barcodes, or stored or
 * file-based images. Text attributes work in two steps: CharToAttrib turns letters into a bit
 * value, and _set_attrib turns the value into a start command. _set_attrib also stores the value
 * in _prevAttrib, so a later _init_attrib() can emit the matching reset. The file-based image path
 * loads and scales the bitmap, makes it 1 bit per pixel, inverts it, pads and prefixes each row,
 * and adds a header; the PPS driver gets hex text instead of raw bytes.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using ThoughtWorks.QRCode.Codec;

namespace Norvabex.Com.Print
{
	/*****************************************************************************/
	/** \brief プリンター制御コマンドクラス
	******************************************************************************/
	public class PrinterCommand
	{
		/// <summary>
		/// Only read by the file-based _print_image, and only for the PPS driver. When true, the
		/// hex text goes through Util.DeflateCompress and is wrapped in &lt;hcx&gt;; otherwise the
		/// raw hex is wrapped in &lt;hex&gt;.
		/// </summary>
		public bool		UseCompress;	//圧縮符号化フラグ
		/// <summary>
		/// Every method switches on this value, so changing it after construction changes all later
		/// output; the parameterless constructor keeps _88.
		/// </summary>
		public PrinterDriverEnum	Driver = PrinterDriverEnum._88;	//プリンタドライバ種別（デフォルトは88）

		/// <summary>
		/// Bit values for the attribute integer. The groups overlap on purpose for different
		/// printer families: _9x7 and _12x24_ibm are both 1, and _bold, _height_fujitsu and
		/// _bold_ibm are all 8. _9x9 is 0, so ValidCharAttrib reports it as present for any input.
		/// </summary>
		private enum CharAttribEnum		//文字属性列挙型
		{
			_9x9			=0,
			_9x7			=1,
			_bold			=8,			//太字
			_height			=16,		//高さ2倍
			_width			=32,		//幅2倍
			_underline		=128,		//下線

			_width_fujitsu	=4,			//富士通プリンタ幅2倍
			_height_fujitsu	=8,			//富士通プリンタ高さ2倍

			_12x24_ibm		=1,			//24Dot/inchプリンタ 16CPI 12x24
			_10x20_ibm		=2,			//24Dot/inchプリンタ 20CPI 10x20
			_overline_ibm	=4,			//24Dot/inchプリンタ 上線文字属性
			_bold_ibm		=8,			//24Dot/inchプリンタ 強調文字属性
			_invert_ibm		=64			//24Dot/inchプリンタ 反転文字属性
		}

		/// <summary>
		/// Last value given to _set_attrib(int), and 0 before any call. The no-argument
		/// _init_attrib resets against it, and several _init_attrib branches overwrite it because
		/// they call _set_attrib themselves.
		/// </summary>
		private int	_prevAttrib;		//１つ前の文字属性
		
		/*****************************************************************************/
		/** \brief コンストラクタ
		******************************************************************************/
		public PrinterCommand()
		{
		}
		
		/*****************************************************************************/
		/** \brief コンストラクタ
		******************************************************************************/
		public PrinterCommand(PrinterDriverEnum driver)
		{
			Driver = driver;
		}

		/*****************************************************************************/
		/** \brief 文字属性有無判定
		**	@attrib	文字属性値
		**	@check	判定フラグ
		**	@retval	フラグ
		******************************************************************************/
		private bool ValidCharAttrib(int attrib, CharAttribEnum check)
		{
			// True only when every bit of check is set in attrib; for example attrib 40 with
			// _width (32) gives 40 & 32 = 32, so true.
			int val = attrib;
			val &= (int)check;
			return (val == (int)check) ? true : false;
		}

		/*****************************************************************************/
		/** \brief 幅拡大属性有無判定
		**	@attrib	文字属性値
		**	@retval	フラグ
		******************************************************************************/
		public bool CheckWidthx2(int attrib)
		{
			// Tests bit 32 for every driver, with no per-driver mapping.
			return ValidCharAttrib(attrib, CharAttribEnum._width);
		}

		/*****************************************************************************/
		/** \brief 高さ拡大属性有無判定
		**	@attrib	文字属性値
		**	@retval	フラグ
		******************************************************************************/
		public bool CheckHeightx2(int attrib)
		{
			// For the FP, FP2 and TEAM drivers this tests bit 8 instead of bit 16; all other
			// drivers test _height.
			switch(Driver){
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._TEAM:
				return ValidCharAttrib(attrib, CharAttribEnum._bold);
			}
			return ValidCharAttrib(attrib, CharAttribEnum._height);
		}

		/*****************************************************************************/
		/** \brief 文字属性文字列から文字属性値に変換
		**	@aattrStr	文字属性文字列
		**	@retval	文字属性値
		******************************************************************************/
		public int CharToAttrib(string attrStr)
		{
			// The base value depends on the driver: 1 for the IBM family and 0 otherwise,
			// including drivers not listed, such as EPSON and CBM. _init_attrib compares against
			// CharToAttrib("") to tell whether any attribute was set.
			int retVal = 0;

			switch(Driver){
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._GIANT:
			case PrinterDriverEnum._TEAM:
				retVal = (int)CharAttribEnum._9x9;
				break;
			case PrinterDriverEnum._IBM:
			case PrinterDriverEnum._IBM2:
				retVal = (int)CharAttribEnum._12x24_ibm;
				break;
			case PrinterDriverEnum._PPS:
			case PrinterDriverEnum._HTML:
			case PrinterDriverEnum._RMP:
				break;
			}

			// Each letter adds its bit, and other characters are ignored. For example "bw" on _88
			// gives 0 + 8 + 32 = 40, and "w" on IBM gives 1 + 32 = 33. A repeated letter adds
			// again, so "bb" yields 16, the same as "h". A null string throws on Length.
			for(int i=0; i<attrStr.Length; i++)
			{
				//文字属性文字列の順に文字属性値を加算
				switch(attrStr.Substring(i,1)){
				case "b":		//太字
					retVal += (int)CharAttribEnum._bold;
					break;
				case "w":		//幅2倍
					retVal += (int)CharAttribEnum._width;
					break;
				case "h":		//高さ2倍
					retVal += (int)CharAttribEnum._height;
					break;
				case "u":		//下線
					retVal += (int)CharAttribEnum._underline;
					break;
				}
			}

			return retVal;
		}
		
		/*****************************************************************************/
		/** \brief 文字属性コマンド作成
		**	@aattrStr	文字属性文字列
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _set_attrib(string attrStr)
		{
			// Also updates _prevAttrib through the int overload, so _init_attrib() afterwards
			// resets this attribute.
			return _set_attrib(CharToAttrib(attrStr));
		}
		
		/*****************************************************************************/
		/** \brief 文字属性コマンド作成
		**	@aattrStr	文字属性文字列
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _set_attrib(string attrStr, string buffer)
		{
			// Wraps buffer in a start command and the matching reset. It calls _init_attrib with
			// an explicit value, so the result does not depend on the earlier _prevAttrib.
			return _set_attrib(CharToAttrib(attrStr)) + buffer + _init_attrib(CharToAttrib(attrStr));
		}
		
		/*****************************************************************************/
		/** \brief 文字属性コマンド作成
		**	@attrib	文字属性値
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _set_attrib(int attrib)
		{
			// Stored before any output is built, so even drivers that emit nothing still record
			// the value for _init_attrib().
			_prevAttrib = attrib;
			
			// wxh collects bits for the first size byte; fxd collects the FP-family second size
			// byte.
			int wxh=0, fxd=0;
			string ret = "";

			switch(Driver){
			case PrinterDriverEnum._SPROCKET:
				// Width or height both produce the same single control character, and underline
				// and bold are ignored.
				if(ValidCharAttrib(attrib, CharAttribEnum._width) || ValidCharAttrib(attrib, CharAttribEnum._height)){
					ret = ((char)0x0E).ToString();
				}
				break;
			case PrinterDriverEnum._CBM:
				// Each present attribute appends its own escape sequence, so "wub" yields three
				// sequences in a fixed order.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					ret = ((char)0x0E).ToString();
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					ret = ret + (char)0x1B + "-1";
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					ret = ret + (char)0x1B + "4";
				}
				break;
			case PrinterDriverEnum._EPSON:
				// The width command assigns ret, and later attributes append to it.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					ret = (char)0x1B + "|2C";
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					ret = ret + (char)0x1B + "|uC";
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					ret = ret + (char)0x1B + "|bC";
				}
				break;
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._TEAM:
				// Rebuilds the value from only four bits and drops any base bit. For example "wh"
				// gives wxh = 16 + 32 = 48 and fxd = 4 + 8 = 12.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					wxh += (int)CharAttribEnum._width;
					fxd += (int)CharAttribEnum._width_fujitsu;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					wxh += (int)CharAttribEnum._height;
					fxd += 8;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					wxh += (int)CharAttribEnum._underline;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					wxh += (int)CharAttribEnum._bold;
				}
				// Always emits both commands, even for attribute 0, which lets _init_attrib use
				// this branch with the base value as a reset.
				ret = (char)0x1B + "!" + (char)wxh + (char)0x1C + "!" + (char)fxd;
				// TEAM puts a fixed setup sequence in front of the same two commands.
				if(Driver == PrinterDriverEnum._TEAM){
					ret =
						(char)0x1B + " " + (char)1
						+ (char)0x1C + "S" + (char)1 + (char)1
						+ (char)0x1B + "t" + (char)1
						+ (char)0x1B + "R" + (char)1 + (char)8
						+ (char)0x1C + "C" + (char)1
						+ (char)0x1C + "&" + ret;
				}
				break;
			case PrinterDriverEnum._IBM2:
				// Each attribute gets its own command with argument 1; _init_attrib sends the same
				// commands with argument 0.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					ret = (char)0x1B + "W" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					ret = ret + (char)0x1B + "h" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					ret = ret + (char)0x1B + "-" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					ret = ret + (char)0x1B + "G" + (char)1;
				}
				break;
			case PrinterDriverEnum._IBM:
				// Bold and the base bit 1 are not copied, so an IBM base value of 1 produces ESC !
				// with byte 0. _init_attrib relies on this.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					wxh = (int)CharAttribEnum._width;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					wxh += (int)CharAttribEnum._height;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					wxh += (int)CharAttribEnum._underline;
				}
				ret = (char)0x1B + "!" + (char)wxh;
				break;
			case PrinterDriverEnum._SEIKO:
				// These leading commands are emitted even when no attribute bit is set, so the
				// SEIKO result is never empty.
				ret = (char)0x1C + "C" + (char)1;
				ret = ret + (char)0x1C + (char)0x20 + (char)1;
				ret = ret + (char)28;
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					ret = ret + (char)0x1B + "W" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					ret = ret + (char)0x1B + "w" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._underline)){
					ret = ret + (char)0x1B + "-" + (char)1;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					ret = ret + (char)0x1B + "E";
				}
				break;
			case PrinterDriverEnum._PPS:
				// Writes the attribute number in decimal inside a tag; for example 40 becomes
				// "<!40>".
				if(attrib > 0){
					ret = "<!" + attrib + ">";
				}
				break;
			case PrinterDriverEnum._HTML:
				// Picks exactly one size tag, falling back to "<2>" when neither width nor height
				// is set, so this branch never returns an empty string.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)
				&& ValidCharAttrib(attrib, CharAttribEnum._height)){
					ret = "<WH>";
				}else if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					ret = "<W>";
				}else if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					ret = "<H>";
				}else{
					ret = "<2>";
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._bold)){
					ret += "<b>";
				}
				break;
			case PrinterDriverEnum._RMP:
				// Width maps to 16 and height adds 1 in the size byte; for example 48 ("wh") gives
				// wxh = 17. The full value is also sent with ESC ! when above 0.
				if(ValidCharAttrib(attrib, CharAttribEnum._width)){
					wxh = (int)CharAttribEnum._height;
				}
				if(ValidCharAttrib(attrib, CharAttribEnum._height)){
					wxh += 1;
				}
				ret = (char)0x1D + "!" + (char)wxh;
				if(attrib > 0){
					ret = ret + (char)0x1B + "!" + (char)attrib;
				}
				break;
			case PrinterDriverEnum._TPX:
				// TPX receives no attribute commands.
				break;
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._U200:
			default:
				// Sends the attribute value itself as the argument byte, so 40 becomes ESC !
				// followed by the character 40. A value of 0 yields an empty string.
				if(attrib > 0){
					ret = (char)0x1B + "!" + (char)attrib;
				}
				break;
			}
			
			return ret;
		}
		
		/*****************************************************************************/
		/** \brief 文字属性コマンド作成
		**	@attrib	文字属性値
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _set_attrib(int attrib, string buffer)
		{
			// The same wrapping as the string overload, but starting from an already computed
			// value.
			return _set_attrib(attrib) + buffer + _init_attrib(attrib);
		}
		
		/*****************************************************************************/
		/** \brief 初期化コマンド取得
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _init_attrib()
		{
			// Only matches the last attribute when _set_attrib(int) was called before it on this
			// instance.
			return _init_attrib(_prevAttrib);
		}

		/*****************************************************************************/
		/** \brief 初期化コマンド取得
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _init_attrib(int prevAttrib)
		{
			string ret = "";
			
			// Most branches emit a reset only when prevAttrib differs from the driver's base
			// value, so text without attributes gets no reset.
			switch(Driver){
			case PrinterDriverEnum._EPSON:
				// Each comparison calls CharToAttrib(""), so the base value follows the current
				// Driver.
				if(prevAttrib != CharToAttrib("")){
					ret = (char)0x1B + "|N";
				}
				break;
			case PrinterDriverEnum._SPROCKET:
				if(prevAttrib != CharToAttrib("")){
					ret = ((char)0x0F).ToString();
				}
				break;
			case PrinterDriverEnum._CBM:
				if(prevAttrib != CharToAttrib("")){
					ret = (char)0x1B + "M" + (char)20
						+ (char)0x1B + "5"
						+ (char)0x1B + "-0";
				}
				break;
			case PrinterDriverEnum._IBM2:
				if(prevAttrib != CharToAttrib("")){
					ret = (char)0x1B + "W" + (char)0
						+ (char)0x1B + "h" + (char)0
						+ (char)0x1B + "-" + (char)0
						+ (char)0x1B + "G" + (char)0;
				}
				break;
			case PrinterDriverEnum._IBM:
				// Calls _set_attrib with the base value, so it re-sends ESC ! with 0 and also sets
				// _prevAttrib to the base.
				ret =  _set_attrib(CharToAttrib(""));
				if(prevAttrib != CharToAttrib("")){
					ret = ret + (char)0x1B + ":" + (char)0;
				}
				break;
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._FP2:
				ret = _set_attrib(CharToAttrib(""));
				if(prevAttrib != CharToAttrib("")){
					ret = ret + (char)0x1C + "W0";
				}
				break;
			case PrinterDriverEnum._SEIKO:
				if(prevAttrib != CharToAttrib("")){
					ret = (char)0x1B + "W" + (char)0
						+ (char)0x1B + "w" + (char)0
						+ (char)0x1B + "-" + (char)0
						+ (char)0x1B + "F" + (char)18 + "F" + (char)1;
				}
				break;
			case PrinterDriverEnum._PPS:
				// These branches call _set_attrib(prevAttrib) only to see whether it would emit
				// anything. The call also sets _prevAttrib to prevAttrib.
				if(_set_attrib(prevAttrib) != ""){
					ret = "<!0>";
				}
				break;
			case PrinterDriverEnum._HTML:
				// Because the HTML branch of _set_attrib never returns empty, this always emits
				// "</2>", preceded by "</b>" when the bold bit is set.
				if(_set_attrib(prevAttrib) != ""){
					if(ValidCharAttrib(prevAttrib, CharAttribEnum._bold)){
						ret = "</b>";
					}
					ret += "</2>";
				}
				break;
			case PrinterDriverEnum._RMP:
				if(_set_attrib(prevAttrib) != ""){
					ret = (char)0x1D + "!" + (char)0;
				}
				break;
			case PrinterDriverEnum._TPX:
				break;
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._U200:
			default:
				// Zero maps to an empty start command, so a reset is sent only when a nonzero
				// attribute was set.
				if(_set_attrib(prevAttrib) != ""){
					ret = (char)0x1B + "!" + (char)0;
				}
				break;
			}
			
			return ret;
		}
		
		/*****************************************************************************/
		/** \brief 印刷初期化コマンド作成
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _init_print()
		{
			// Returns the per-driver reset sent at the start of printing; unlisted drivers get ESC
			// @, and EPSON, SPROCKET, TPX and HTML get nothing.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				return "<@>";
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._SPROCKET:
			case PrinterDriverEnum._TPX:
				return "";
			case PrinterDriverEnum._CBM:
				return ((char)0x11).ToString();
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._TEAM:
				return ((char)0x0C).ToString();
			case PrinterDriverEnum._KM1000:
			case PrinterDriverEnum._NORVERIX:
				return "" + (char)0x1B + "(";
			case PrinterDriverEnum._HTML:
				return "";
			default:
				return "" + (char)0x1B + "@";
			}
		}
		
		/*****************************************************************************/
		/** \brief 用紙カットコマンド作成
		**	@lineFeed	フィード行数
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _cut(int lineFeed)
		{
			// The sign of lineFeed selects the behavior. Its absolute value gives the number of
			// newlines, and a cut command follows only when lineFeed is 0 or more. So -3 gives
			// three newlines with no cut, and 0 gives a cut alone.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?"<cut>":"");
			case PrinterDriverEnum._SPROCKET:
			case PrinterDriverEnum._TPX:
				return "";
			case PrinterDriverEnum._HTML:
				return Util.ReplicateString("<br>", Math.Abs(lineFeed));
			case PrinterDriverEnum._EPSON:
				// EPSON ignores lineFeed and always returns the same command.
				return "" + (char)0x1B + "|fP";
			case PrinterDriverEnum._CBM:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?"" + (char)0x1B + "d0":"");
			case PrinterDriverEnum._NORVERIX:
			case PrinterDriverEnum._TEAM:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?"" + (char)0x1D + "V1":"");
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPKP:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?"" + (char)0x1B + "iAP":"");
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._GIANT:
			case PrinterDriverEnum._RMP:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?""+(char)0x1B+"m":"");
			default:
				return ((lineFeed != 0)?new string('\n', Math.Abs(lineFeed)):"") + ((lineFeed >= 0)?""+(char)0x1B+"i":"");
			}
		}
		
		/*****************************************************************************/
		/** \brief ブザーコマンド作成
		**	@on	true=ON/false=OFF
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _bell(bool on)
		{
			// For most drivers an off request returns an empty string, so there is nothing to send
			// to stop the buzzer.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				return (!on)?"</b>":"<b>";
			case PrinterDriverEnum._SEIKO:
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._SPROCKET:
			case PrinterDriverEnum._TPX:
			case PrinterDriverEnum._TEAM:
			case PrinterDriverEnum._HTML:
				return "";
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._FP2:
				if(!on)
					return "";
				return "" + (char)0x1B + "p1@P";
			case PrinterDriverEnum._CBM:
				if(!on)
					return "";
				return "" + (char)0x1E;
			case PrinterDriverEnum._IBM:
			case PrinterDriverEnum._IBM2:
				// The IBM family sends one command whose last byte is 0xFF for on and 0 for off.
				return "" + (char)0x1B + "BEL" + (char)((on)?0xFF:0);
			default:
				if(!on)
					return "";
				return "" + (char)0x1B + "p1@P";
			}
		}
		
		/*****************************************************************************/
		/** \brief 天地印刷コマンド作成
		**	@on	true=ON/false=OFF
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _upside(bool on)
		{
			// Every non-empty, non-PPS branch returns the same ESC { command with 1 or 0; only PPS
			// uses tags.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				return (!on)?"</ud>":"<ud>";
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._TPX:
			case PrinterDriverEnum._HTML:
				return "";
			case PrinterDriverEnum._SEIKO:
				return "" + (char)0x1B + "{" + (char)((on)?1:0);
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._CBM:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._KM1000:
			case PrinterDriverEnum._NORVERIX:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._SPROCKET:
			case PrinterDriverEnum._GIANT:
			case PrinterDriverEnum._TEAM:
				return "" + (char)0x1B + "{" + (char)((on)?1:0);
			default:
				return "" + (char)0x1B + "{" + (char)((on)?1:0);
			}
		}
		
		/*****************************************************************************/
		/** \brief 反転印刷コマンド作成
		**	@on	true=ON/false=OFF
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public string _invert(bool on)
		{
			// The listed group uses a 0x1D 'B' command, SEIKO uses ESC I, and unlisted drivers use
			// ESC r, each with a trailing 1 or 0.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				return (!on)?"</r>":"<r>";
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._TPX:
			case PrinterDriverEnum._HTML:
				return "";
			case PrinterDriverEnum._SEIKO:
				return "" + (char)0x1B + "I" + (char)((on)?1:0);
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._CBM:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._KM1000:
			case PrinterDriverEnum._NORVERIX:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._SPROCKET:
			case PrinterDriverEnum._GIANT:
			case PrinterDriverEnum._TEAM:
				return "" + (char)0x1D + "B" + (char)((on)?1:0);
			default:
				return "" + (char)0x1B + "r" + (char)((on)?1:0);
			}
		}

		/*****************************************************************************/
		/** \brief バーコード出力コマンド作成
		**	@no	番号
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public byte[] _print_barcode(string no)
		{
			// The number is encoded as UTF-8, but the buffer grows by no.Length characters. The
			// input therefore needs one byte per character, such as ASCII digits, to fit.
			System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
			byte[] buf;
			byte[] buf2;
			int pos;

			switch(Driver){
			case PrinterDriverEnum._PPS:
				return enc.GetBytes("<bc>"+no+"</bc>");
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._NORVERIX:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._TEAM:
				// The last byte of this table is a placeholder for the data length and is
				// overwritten below.
				buf = new byte[]		//バーコードと文字列
					{
						0x1B, 0x61, 0x01
						, 0x1D, 0x48, 0x01
						, 0x1D, 0x66, 0x00
						, 0x1D, 0x68, 86
						, 0x1D, 0x77, 2
						, 0x1D, 0x48, 0x02
						, 0x1D, 0x6b, 0x49, 0x00
					};
				// The length is cast to one byte, so a number must stay at 255 characters or fewer
				// to be counted correctly.
				buf[buf.Length-1] = (byte)(no.Length);
				pos = buf.Length;
				// Appends the number after the header and then a three-byte trailer. For example,
				// a 13-digit number gives 22 + 13 + 3 = 38 bytes.
				Array.Resize<byte>(ref buf, buf.Length + no.Length);
				buf2 = enc.GetBytes(no);
				Buffer.BlockCopy(buf2, 0, buf, pos, buf2.Length);
				pos = buf.Length;
				Array.Resize<byte>(ref buf, buf.Length + 3);
				buf2 = new byte[]
					{
						0x1B, 0x61, 0x00
					};
				Buffer.BlockCopy(buf2, 0, buf, pos, 3);
				return buf;
			case PrinterDriverEnum._KM1000:
				buf = new byte[]
					{
						0x1B, 0x61, 0x01
						, 0x1D, 0x68, 86
						, 0x1D, 0x77, 2
						, 0x1D, 0x6b, 0x49, 0x00
						, 0x7b, 0x42
					};
				// Index 12 is the length placeholder; it counts the two bytes 0x7b and 0x42 that
				// come before the number, hence the +2.
				buf[12] = (byte)(no.Length + 2);
				pos = buf.Length;
				Array.Resize<byte>(ref buf, buf.Length + no.Length);
				buf2 = enc.GetBytes(no);
				Buffer.BlockCopy(buf2, 0, buf, pos, buf2.Length);
				pos = buf.Length;
				Array.Resize<byte>(ref buf, buf.Length + 3);
				buf2 = new byte[]
					{
						0x1B, 0x61, 0x00
					};
				Buffer.BlockCopy(buf2, 0, buf, pos, 3);
				return buf;
			}
			// Drivers with no barcode support get an empty array, which callers can send as is.
			return new byte[0];
		}
		
		/*****************************************************************************/
		/** \brief イメージ出力コマンド作成
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public byte[] _print_image()
		{
			// Prints an image already stored in the printer, selected only by driver, with no
			// image data sent.
			switch(Driver){
			case PrinterDriverEnum._PPS:
				System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
				return enc.GetBytes("<img>");
			case PrinterDriverEnum._NORVERIX:
				return new byte[]
					{
						0x1D, 0xfe
					};
			case PrinterDriverEnum._SRP:
			case PrinterDriverEnum._88:
			case PrinterDriverEnum._FP:
			case PrinterDriverEnum._SRPK:
			case PrinterDriverEnum._SRPP:
			case PrinterDriverEnum._SRPKP:
			case PrinterDriverEnum._88P:
			case PrinterDriverEnum._88R:
			case PrinterDriverEnum._FP2:
			case PrinterDriverEnum._EPSON:
			case PrinterDriverEnum._TEAM:
				return new byte[]
					{
						0x1C, 0x70, 0x01, 0x00
					};
			}
			// Drivers not listed, such as IBM or SEIKO, get an empty array.
			return new byte[0];
		}
		
		/*****************************************************************************/
		/** \brief イメージ出力コマンド作成
		**	@filePath		ファイル名
		**	@retval	制御コマンド文字列
		******************************************************************************/
		public byte[] _print_image(string filePath, int sep, float szRate)
		{
			// HTML, a missing file, a drawing failure or a locking failure all give an empty array
			// and no exception.
			if(Driver == PrinterDriverEnum._HTML){
				return new byte[0];
			}
			int imgCol = 0;
			int imgRow = 0;
			int stride = 0, imageSize = 0;
			byte[] img = null;
			Bitmap bmp = null;
			
			if(!File.Exists(filePath)){
				return new byte[0];
			}
            // A negative separator is treated as no left margin.
            if (sep < 0)
            {
                sep = 0;
            }

			// A rate of zero or below means no scaling.
			if(szRate <= 0.0){
				szRate = 1.0F;
			}
			if(szRate != 1.0){
				Image img1 = Image.FromFile(filePath);
				// The scaled size is truncated; for example 200x80 at 0.5 becomes 100x40, and 201
				// at 0.5 becomes 100.
				int wd = (int)(img1.Width * szRate), ht = (int)(img1.Height * szRate);
				bmp = new Bitmap(wd, ht);
				Graphics g = Graphics.FromImage(bmp);
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;	//イメージング失敗防止
				try{
					g.DrawImage(img1, 0, 0, wd, ht);
				}catch{
					return new byte[0];
				}finally{
					img1.Dispose();
					g.Dispose();
				}
			}else{
				// Unscaled files are loaded directly, and any pixel format other than 1 bpp is
				// converted below.
				bmp = new Bitmap(filePath);
			}

			//1bpp形式以外であれば変換する
			if(bmp.PixelFormat != PixelFormat.Format1bppIndexed){
			    // ConvertToBitonal sets a bit for each light pixel. The inversion further down
			    // makes set bits mark dark pixels.
			    bmp = ConvertToBitonal(bmp);
			}

			// The raw rows are copied out, including the row padding up to the stride. The bitmap
			// is disposed whether or not the copy succeeds.
			try{
			    Rectangle rct = new Rectangle(0, 0, bmp.Width, bmp.Height);
			    BitmapData bitmapData = bmp.LockBits(rct, ImageLockMode.ReadOnly, bmp.PixelFormat);
			    IntPtr scan0 = bitmapData.Scan0;

				imgCol = bitmapData.Width;
			    // Stride is the padded byte count of one row, a multiple of 4 bytes (32 pixels),
			    // so it can exceed imgCol / 8.
			    stride = Math.Abs(bitmapData.Stride);
				imgRow = bitmapData.Height;
			    imageSize = stride * imgRow;
			    img = new byte[imageSize];
			    System.Runtime.InteropServices.Marshal.Copy(scan0, img, 0, imageSize);

			    bmp.UnlockBits(bitmapData);
			}catch{
				return new byte[0];
			}finally{
				bmp.Dispose();
			}

			// The two reversed passes cancel the reversal, so the net effect is that every byte is
			// inverted in place. After this, set bits mean dark pixels, and padding bytes that
			// were 0 become 0xFF.
			byte[] img2 = new byte[imageSize];
			for(int i=0; i<imageSize; i++){
				img2[i] = Convert.ToByte(img[imageSize-1-i] ^ 0xFF);
			}
			for(int i=0; i<imageSize; i++){
				img[i] = img2[imageSize-1-i];
			}

			//横幅が32の倍数でない場合は黒色でスペースを追加する
			if(imgCol % 32 != 0){
				// Clears the row-end bytes that hold no pixels. For example a width of 100 gives
				// w1 = 4, w2 = 0, w3 = 4 and w4 = 4, with a stride of 16 bytes.
				int w1 = imgCol % 32;
				int w2 = w1 / 8;
				int w3 = 4 - w2;
				int w4 = w1 % 8;
				// With the 100-pixel example, the last w3 - 1 = 3 bytes (13 to 15) are zeroed in
				// every row.
				if(w4 != 0){
					for(int i=0; i<imgRow; i++){
						for(int j=0; j<w3 - 1; j++){
							img[(i+1) * stride - (j+1)] = 0;
						}
					}
					// Then, in byte stride - w3 (12), the OR followed by XOR clears the low w5
					// bits, here bits 0 to 3.
					int w5 = 8 - w4;
					for(int i=0; i<imgRow; i++){
						byte w7 = 1;
						for(int j=0; j<w5; j++){
							img[(i+1) * stride - w3] = (byte)(img[(i+1) * stride - w3] | w7);
							img[(i+1) * stride - w3] = (byte)(img[(i+1) * stride - w3] ^ w7);
							w7 = (byte)(w7 << 1);
						}
					}
				}else{
					// When the width ends on a byte boundary, all w3 trailing bytes are zeroed;
					// for example a width of 48 with stride 8 clears bytes 6 and 7.
					for(int i=0; i<imgRow; i++){
						for(int j=0; j<w3; j++){
							img[(i+1) * stride - (j+1)] = 0;
						}
					}
				}
			}

			//セパレートスペースを追加
			int stride2 = stride + sep;
			// Each output row is sep zero bytes followed by the original row, which shifts the
			// image right by sep * 8 pixels.
			byte[] img3 = new byte[stride2 * imgRow];
			for(int i=0; i<imgRow; i++){
				for(int j=0; j<stride; j++){
					img3[i*stride2 + j + sep] = img[i*stride + j];
				}
				for(int j=0; j<sep; j++){
					img3[i*stride2 + j] = 0;
				}
			}

			//イメージ出力コマンドを追加
			byte[] prt = new byte[stride2 * imgRow + 8 + 1];
			// Header of 8 bytes: four fixed bytes, then the row width in bytes and the row count.
			// The array has one extra trailing byte that stays 0.
			prt[0] = 0x1D;
			prt[1] = Convert.ToByte('v');
			prt[2] = Convert.ToByte('0');
			prt[3] = 0;
			// After the optional reverse, data holds the high byte first, so data[1] is the low
			// byte on any machine. A stride2 of 72 therefore gives prt[4] = 72 and prt[5] = 0.
			// Values above 65535 make Convert.ToUInt16 throw.
			byte[] data = BitConverter.GetBytes(Convert.ToUInt16(stride2));
			if(BitConverter.IsLittleEndian){
				Array.Reverse(data);
			}
			prt[4] = data[1];
			prt[5] = data[0];
			data = BitConverter.GetBytes(Convert.ToUInt16(imgRow));
			if(BitConverter.IsLittleEndian){
				Array.Reverse(data);
			}
			prt[6] = data[1];
			prt[7] = data[0];
			// Copies the padded rows right after the header.
			Array.Copy(img3, 0, prt, 8, imgRow * stride2);
			
			//イメージ出力データを16進数文字列に変換
			if(Driver == PrinterDriverEnum._PPS){
			    // Each byte becomes two lowercase hex digits, so the text is twice the byte
			    // length.
			    StringBuilder ret = new StringBuilder(prt.Length * 2);
			    foreach (byte b in prt){
			        ret.AppendFormat("{0:x2}", b);
			    }
			    //圧縮符号化
			    if(UseCompress){
			    	// The compressed form uses a different tag so the receiver can tell it apart
			    	// from plain hex.
			    	string s2 = Util.DeflateCompress(ret.ToString());
					return System.Text.Encoding.UTF8.GetBytes("<hcx>"+s2+"</hcx>");
			    }else{
					return System.Text.Encoding.UTF8.GetBytes("<hex>"+ret+"</hex>");
			    }
			}else{
				// All other drivers get the raw command bytes.
				return prt;
			}
		}

		/*****************************************************************************/
		/** \brief イメージ2値化
		**	@original	イメージデータ
		**	@retval	2値化イメージデータ
		******************************************************************************/
		private Bitmap ConvertToBitonal(Bitmap original)
		{
			// Works on a 32bpp copy of the pixels, 4 bytes per pixel, using the stride of that
			// copy.
			int stride;
			byte[] originalData = ExtractBytes(original, out stride);

			// Keeps the source resolution so the new bitmap has the same physical size.
			Bitmap newBitmap = new Bitmap(original.Width, original.Height, PixelFormat.Format1bppIndexed);
			newBitmap.SetResolution(original.HorizontalResolution, original.VerticalResolution);
			BitmapData data = newBitmap.LockBits(new Rectangle(0, 0, newBitmap.Width, newBitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
			// The stride of the 1-bit bitmap is padded, so dataSize can exceed width / 8 * height.
			int dataSize = data.Stride * data.Height;
			byte[] newImage = new byte[dataSize];

			//とりあえず、しきい値を設ける
			int srcPosition = 0;
			int desPosition = 0;

			int tempTotalValue = 0;
			//超えていたらOn,超えていなかったらOff
			int threshold = 500;
			int mask = 128;

			int bmpHeight = newBitmap.Height;
			int bmpWidth = newBitmap.Width;

			byte tempLine = 0;
			// Bits are packed with the most significant bit first, starting with mask 128 for the
			// leftmost pixel of each byte.
			for (int row = 0; row < bmpHeight; row++)
			{
				// Each row starts at its own stride offset in both buffers, so row padding in
				// either buffer is skipped.
				srcPosition = row * stride;
				desPosition = row * data.Stride;
				tempLine = 0;
				mask = 128;

				for (int col = 0; col < bmpWidth; col++)
				{
					// Adds blue, green and red, the bytes at offsets 0 to 2 of each 4-byte pixel;
					// for example 200 + 200 + 255 = 655 sets the bit.
					tempTotalValue =  originalData[srcPosition] + originalData[srcPosition + 1] + originalData[srcPosition + 2];
					if (tempTotalValue > threshold)
						tempLine = (byte)(tempLine + mask);

					// After the eighth pixel the byte is stored and the mask restarts at 128.
					if (mask == 1)
					{
						newImage[desPosition] = tempLine;
						desPosition++;
						tempLine = 0;
						mask = 128;
					}
					else
					{
						mask = mask >> 1;
					}
					// Advances to the next 4-byte source pixel.
					srcPosition = srcPosition + 4;
				}

				//残りがある場合は、足りない分を白色で埋める
				if (mask != 128)
					newImage[desPosition] = tempLine;
			}


			// Bytes left unwritten, including each partial last byte's unused low bits and the
			// stride padding, stay 0.
			System.Runtime.InteropServices.Marshal.Copy(newImage, 0, data.Scan0, dataSize);
			newBitmap.UnlockBits(data);

			return newBitmap;
		}

		/*****************************************************************************/
		/** \brief イメージ2値化
		**	@original	イメージデータ
		**	@stride		戻り値のstride値
		**	@retval	2値化イメージデータ
		******************************************************************************/
		private byte[] ExtractBytes(Bitmap original, out int stride)
		{
			// The caller's bitmap is never disposed here; only a converted copy is.
			Bitmap tempBitmap = null;
			try
			{
			    // Other pixel formats are drawn onto a 32bpp ARGB copy so that every pixel takes 4
			    // bytes.
			    if (original.PixelFormat != PixelFormat.Format32bppArgb)
			    {
			        tempBitmap = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppArgb);
			        // Matching the resolution keeps DrawImageUnscaled from rescaling, so source
			        // and copy pixels map one to one.
			        tempBitmap.SetResolution(original.HorizontalResolution, original.VerticalResolution);
			        using (Graphics g = Graphics.FromImage(tempBitmap))
			            g.DrawImageUnscaled(original, 0, 0);
			    }
			    else
			    {
			        // Already 32bpp ARGB, so the bitmap is read directly and the finally block
			        // leaves it alive.
			        tempBitmap = original;
			    }
			    BitmapData data = tempBitmap.LockBits(new Rectangle(0, 0, tempBitmap.Width, tempBitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			    int dataSize = data.Stride * data.Height;
			    byte[] bytes = new byte[dataSize];
			    System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, 0, dataSize);
			    tempBitmap.UnlockBits(data);
			    // The caller needs this stride to find rows, since it can be larger than width *
			    // 4.
			    stride = data.Stride;
			    return bytes;
			}
			finally
			{
			    // Disposes only a copy made here, never the bitmap that was passed in.
			    if (tempBitmap != original)
			        tempBitmap.Dispose();
			}
		}
	}
}
