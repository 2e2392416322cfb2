/*
 * Keeps the numbers of the printers a job goes to, built from an array, one number or a
 * comma-separated string, and turned back into that string by PrintNoSet. PrinterNo treats the
 * first entry as the main printer, and its setter replaces the whole list with that one number.
 * Only PrinterAdd skips duplicates; the constructors and plain Add keep them.
 */
using System;
using System.Collections.Generic;
using Norvabex.Com.UI;

namespace Norvabex.Com.Print
{
    public class PrinterNoList : List<int>
    {
        public PrinterNoList() : base() { }
        /// <summary>
        /// PrinterNoList 생성자. 프린터 번호를 설정할수 있습니다.
        /// </summary>
        /// <param name="prtNo">프린터 번호. 여러개 사용시 , 로 구분.</param>
        public PrinterNoList(params int[] prtNo)
            : base()
        {
            this.PrinterRemoveAll();
            foreach (int ii in prtNo)
            {
                this.Add(ii);
            }
        }
        public PrinterNoList(int prtNo) : base()
        {
            this.PrinterRemoveAll();
            this.Add(prtNo);
        }

        /// <summary>
        /// Empty pieces are dropped, so "1,,3" gives [1, 3]; int.Parse allows spaces around each
        /// number but throws FormatException on any other text, so no list is built.
        /// </summary>
        public PrinterNoList(string prtNoSet) : base()
        {
            this.PrinterRemoveAll();
            string[] tmpSet = prtNoSet.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
            for (int ii = 0; ii < tmpSet.Length; ii++)
            {
                this.Add(int.Parse(tmpSet[ii]));
            }

        }

        /// <summary>
        /// 프린터번호로 프린터를 추가
        /// </summary>
        /// <param name="prtNo"></param>
        public void PrinterAdd(int prtNo)
        {
            if (this.Contains(prtNo) == false)
                this.Add(prtNo);
        }

        /// <summary>
        /// 프린터 번호를 전체 삭제합니다.
        /// </summary>
        public void PrinterRemoveAll()
        {
            if (this != null)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// Returns 0 when the list is empty, which can't be told apart from a stored printer number
        /// 0.
        /// </summary>
        public int PrinterNo
        {
            get
            {
                if (this.Count > 0)
                    return this[0];
                else
                    return 0;
            }
            set
            {
                PrinterRemoveAll();
                this.Add(value);
            }
        }


        private string IntToString(int a)
        {
            return a.ToString();
        }

        /// <summary>
        /// 프린터 번호 리스트를 셋팅된 프린터 번호 스트링 리턴
        /// </summary>
        /// <returns></returns>
        public string PrintNoSet
        {
            // Joins the numbers with commas, so [1, 3] gives "1,3" and an empty list gives "", the
            // same form the string constructor reads back.
            get
            {
                List<string> arr = this.ConvertAll<string>(IntToString);
                return String.Join(",", arr.ToArray());
            }
        }
    }
}
