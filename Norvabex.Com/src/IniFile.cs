/*
 * Reads Windows-style ini files ([section] and key=value lines, ';' comments) in managed code.
 * Section and key names compare without case, as GetPrivateProfileString does, the first of
 * duplicate keys wins, and the file is read again on every call. The path is used exactly as
 * given, so a "dir\\name.ini" path means what it means to every other File call of the process.
 * A file without a BOM is read as ks_c_5601-1987.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Norvabex.Com
{
    /// <summary>
    /// INI 파일 읽기
    /// </summary>
    public class IniFile
    {
        private string _path;

        public IniFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// section 의 key=value 목록 (파일 순서, 키는 대소문자 구분 없음). 파일이 없으면 빈 목록.
        /// </summary>
        private List<KeyValuePair<string, string>> ReadSection(string section)
        {
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            if (!File.Exists(_path)) return items;

            bool inSection = false;
            foreach (string raw in File.ReadAllLines(_path, Telegram.KsEnc))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (!inSection || line.StartsWith(";") || eq < 1) continue;

                string key = line.Substring(0, eq).Trim();
                if (items.Exists(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase))) continue;
                string value = line.Substring(eq + 1).Trim();
                if (value.Length > 1 && value[0] == value[value.Length - 1] && (value[0] == '"' || value[0] == '\''))
                {
                    value = value.Substring(1, value.Length - 2);
                }
                items.Add(new KeyValuePair<string, string>(key, value));
            }
            return items;
        }

        /// <summary>
        /// 값을 읽는다. 키가 없으면 defaultValue, 빈 값은 "".
        /// </summary>
        public string GetString(string section, string key, string defaultValue)
        {
            foreach (KeyValuePair<string, string> p in ReadSection(section))
            {
                if (string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)) return p.Value;
            }
            return defaultValue;
        }

        /// <summary>
        /// 숫자 값을 읽는다. 키가 없거나 숫자가 아니면 defaultValue.
        /// </summary>
        public short GetInt16(string section, string key, short defaultValue)
        {
            short value;
            return short.TryParse(GetString(section, key, ""), out value) ? value : defaultValue;
        }

        public int GetInt32(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetString(section, key, ""), out value) ? value : defaultValue;
        }

        /// <summary>
        /// section 의 키 이름들 (파일 순서, 중복 없음)
        /// </summary>
        public string[] GetKeyNames(string section)
        {
            return ReadSection(section).ConvertAll(p => p.Key).ToArray();
        }
    }
}
