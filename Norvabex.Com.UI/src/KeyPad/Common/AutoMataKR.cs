/*
 * Korean input automaton behind StylePadAutoMata. Each key code feeds one jamo: 0 to 18 are
 * initial consonants (choseong indices) and 19 to 39 are vowels (19 plus the jungseong index);
 * -1 is SPACE, -2 ENTER, -3 DELETE and -4 RESET. Jamo are composed into Hangul syllables of an
 * initial, a medial and an optional final consonant, with compound medials and finals, and a final
 * consonant moves on to the next syllable when a vowel follows it. _completeText holds the
 * finished text and _ingWord the syllable still being built (' ' when there is none). Pressing the
 * same key again switches the jamo just typed to the key's other jamo, as the two-jamo key
 * captions show (ㄱ and ㅋ, ㅏ and ㅑ). Every key can be taken back one at a time with DELETE.
 */
using System.Collections.Generic;

namespace Norvabex.Com.UI.KeyPad.Common
{
    public class AutoMataKR
    {
        private const string CHO = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
        private const string JUNG = "ㅏㅐㅑㅒㅓㅔㅕㅖㅗㅘㅙㅚㅛㅜㅝㅞㅟㅠㅡㅢㅣ";
        private const string JONG = " ㄱㄲㄳㄴㄵㄶㄷㄹㄺㄻㄼㄽㄾㄿㅀㅁㅂㅄㅅㅆㅇㅈㅊㅋㅌㅍㅎ";
        /// <summary>
        /// Two jamo that join into the third.
        /// </summary>
        private static readonly string[] COMPOUND_JUNG = { "ㅗㅏㅘ", "ㅗㅣㅚ", "ㅜㅓㅝ", "ㅜㅣㅟ", "ㅡㅣㅢ", "ㅏㅣㅐ", "ㅓㅣㅔ", "ㅑㅣㅒ", "ㅕㅣㅖ", "ㅘㅣㅙ", "ㅝㅣㅞ" };
        private static readonly string[] COMPOUND_JONG = { "ㄱㅅㄳ", "ㄴㅈㄵ", "ㄴㅎㄶ", "ㄹㄱㄺ", "ㄹㅁㄻ", "ㄹㅂㄼ", "ㄹㅅㄽ", "ㄹㅌㄾ", "ㄹㅍㄿ", "ㄹㅎㅀ", "ㅂㅅㅄ" };
        /// <summary>
        /// The other jamo of each two-jamo key, by key code: ㄱㅋ, ㄷㅌ, ㅂㅍ, ㅈㅊ, ㅏㅑ, ㅓㅕ, ㅗㅛ,
        /// ㅜㅠ and ㅣㅡ.
        /// </summary>
        private static readonly Dictionary<int, int> OTHER_JAMO = new Dictionary<int, int>
        {
            { 0, 15 }, { 15, 0 }, { 3, 16 }, { 16, 3 }, { 7, 17 }, { 17, 7 }, { 12, 14 }, { 14, 12 },
            { 19, 21 }, { 21, 19 }, { 23, 25 }, { 25, 23 }, { 27, 31 }, { 31, 27 }, { 32, 36 }, { 36, 32 }, { 39, 37 }, { 37, 39 }
        };

        public string _completeText = string.Empty;
        public char _ingWord = ' ';

        /// <summary>
        /// Syllable being built as compatibility jamo, ' ' where a part is missing.
        /// </summary>
        private char _cho = ' ';
        private char _jung = ' ';
        private char _jong = ' ';
        private int _lastKey = int.MinValue;
        private int _lastJamo = int.MinValue;
        /// <summary>
        /// The state before each key, so DELETE and the key switch can go back one key.
        /// </summary>
        private readonly Stack<object[]> _history = new Stack<object[]>();

        public void clear()
        {
            _completeText = string.Empty;
            _cho = _jung = _jong = ' ';
            _ingWord = ' ';
            _lastKey = _lastJamo = int.MinValue;
            _history.Clear();
        }

        public void setKeyCode(int keyCode)
        {
            switch (keyCode)
            {
                case -1:
                    Save();
                    Commit();
                    _completeText += " ";
                    break;
                case -2:
                    Save();
                    Commit();
                    break;
                case -3:
                    if (_history.Count > 0)
                    {
                        Restore();
                    }
                    else if (_completeText.Length > 0)
                    {
                        _completeText = _completeText.Substring(0, _completeText.Length - 1);
                    }
                    keyCode = int.MinValue;
                    break;
                case -4:
                    clear();
                    break;
                default:
                    int jamo = keyCode;
                    // The same two-jamo key again takes the last jamo back and types the other one.
                    if (keyCode == _lastKey && OTHER_JAMO.ContainsKey(_lastJamo) && _history.Count > 0)
                    {
                        jamo = OTHER_JAMO[_lastJamo];
                        Restore();
                    }
                    Save();
                    if (jamo < 19) AddConsonant(CHO[jamo]);
                    else AddVowel(JUNG[jamo - 19]);
                    _lastJamo = jamo;
                    break;
            }
            _lastKey = keyCode;
            _ingWord = Compose();
        }

        private void AddConsonant(char c)
        {
            if (_jung == ' ' || _cho == ' ')
            {
                // A lone consonant or a lone vowel is finished, and c starts a new syllable.
                Commit();
                _cho = c;
            }
            else if (_jong == ' ' && JONG.IndexOf(c) > 0)
            {
                _jong = c;
            }
            else if (_jong != ' ' && Join(COMPOUND_JONG, _jong, c) != ' ')
            {
                _jong = Join(COMPOUND_JONG, _jong, c);
            }
            else
            {
                Commit();
                _cho = c;
            }
        }

        private void AddVowel(char v)
        {
            if (_jong != ' ')
            {
                // The final consonant, or the second half of a compound one, becomes the initial of
                // the next syllable: 각 + ㅏ gives 가가, 닭 + ㅏ gives 달가.
                char next = _jong;
                _jong = ' ';
                foreach (string s in COMPOUND_JONG)
                {
                    if (s[2] == next)
                    {
                        _jong = s[0];
                        next = s[1];
                        break;
                    }
                }
                Commit();
                _cho = next;
                _jung = v;
            }
            else if (_jung != ' ' && Join(COMPOUND_JUNG, _jung, v) != ' ')
            {
                _jung = Join(COMPOUND_JUNG, _jung, v);
            }
            else if (_jung == ' ')
            {
                _jung = v;
            }
            else
            {
                Commit();
                _jung = v;
            }
        }

        private static char Join(string[] table, char first, char second)
        {
            foreach (string s in table)
            {
                if (s[0] == first && s[1] == second) return s[2];
            }
            return ' ';
        }

        /// <summary>
        /// The syllable of the parts typed so far, or the one jamo typed alone.
        /// </summary>
        private char Compose()
        {
            if (_cho != ' ' && _jung != ' ')
                return (char)(0xAC00 + (CHO.IndexOf(_cho) * 21 + JUNG.IndexOf(_jung)) * 28 + (_jong == ' ' ? 0 : JONG.IndexOf(_jong)));
            return _cho != ' ' ? _cho : _jung;
        }

        private void Commit()
        {
            char word = Compose();
            if (word != ' ') _completeText += word;
            _cho = _jung = _jong = ' ';
        }

        private void Save()
        {
            _history.Push(new object[] { _completeText, _cho, _jung, _jong, _lastJamo });
        }

        private void Restore()
        {
            object[] state = _history.Pop();
            _completeText = (string)state[0];
            _cho = (char)state[1];
            _jung = (char)state[2];
            _jong = (char)state[3];
            _lastJamo = (int)state[4];
        }
    }
}
