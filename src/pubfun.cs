/*
 * Static text helpers for laying out form content: they split pipe-delimited or "\r\n"-delimited
 * strings into fixed-size, null-padded arrays, join two such arrays into column text, count and
 * pad fixed-width lines, and format a date. Two pieces of shared state matter. CurrentProgressForm
 * must hold a showjincheng before showjinchengforprint runs. getpara leaves its entry count in the
 * static len until its next call.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;


namespace wordop
{
    public  class pubfun
    {
        /// <summary>
        /// Starts null; showjinchengforprint only configures and opens whatever form is stored
        /// here, so a showjincheng has to be assigned first.
        /// </summary>
        public static showjincheng CurrentProgressForm=null;
        /// <summary>
        /// 记录内存中的文字个数
        /// </summary>
        public static int len = 0;
        /// <summary>
        /// 记录扫描了多少行，用于显示进度条
        /// </summary>
        public static int row = 0;

        public static void showjinchengforprint()
        {
            CurrentProgressForm.Text = "正在生成文书，请稍后...";
            // ShowDialog blocks the caller until the form closes, and the designer turns off the
            // form's control box.
            CurrentProgressForm.ShowDialog();
        }

        public static void SetRow(int m)
        {
            row = m;
        }

       /// <summary>
        /// 按不同的字符，分割字符串
        /// 并分别存入不同的数组
        /// 返回一个里面存有许多字符串的数组
       /// </summary>
       /// <param name="str"></param>
       /// <returns></returns>
        public static string[] SplitPipeFields(string str)
        {
            // Fields fill slots from index 0 and the rest stay null. str must be non-empty, since
            // zero fields leave k at 0 for the staout[k-1] read below.
            string[] staout = new string[150];
            string s;
            int start = 0;
            int i = 0;
            int len = str.Length;
            int k = 0;

            while (i<len)
            {
                // The last character also ends a field, and i is bumped first so Substring
                // includes it: "a|b" stores "a" at the pipe and "b" at the end.
                if (str[i]=='|' || i==len-1)
                {
                    if (i == len - 1)
                        ++i;
                    s = str.Substring(start, i - start);
                    ++i;
                    start = i;
                    staout[k] = s;
                    ++k;
                }
                else
                    i++;
                
            }
            // A trailing pipe is caught by the last-character rule and kept inside the field: "a|"
            // first stores "a|", which is trimmed here to "a" and followed by an empty field.
            string str1 = staout[k-1];
            int len1 = str1.Length;
            //多处理事情，将末尾的"|"去掉
            if(str1[len1-1] == '|')
            {
                staout[k-1] = str1.Substring(0,len1-1);
                staout[k] = "";
            }
            return staout;
        }

        /// <summary>
        /// 将字符串转换为段落
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string[] getpara(string str)
        {
            // Splits on '\r' and skips the next character, so it expects "\r\n" breaks. It fills
            // at most 1000 slots and leaves the count in len: "ab\r\ncd" gives "ab", "cd" and len
            // 2, while "ab\r\n" also stores a final empty entry.
            string[] stroutput = new string[1000];
            len = 0;
            int i=0;
            string s;
            int start=0;
            int lenth = str.Length;
            while(i<lenth)
            {
                if(str[i]=='\r' || i==lenth)
                {
                    
                    if(str[i]=='\0')
                    {
                        break;
                    }
                    s = str.Substring(start,i-start);
                    stroutput[len++] = s; 
                    ++i;
                    
                    
                    ++i;
                    
                    start = i;
                }
                else
                    ++i;

            }
            if(i==lenth)
            {
                s = str.Substring(start,i-start);
                stroutput[len++] = s; 
            }
            return stroutput;
        }

        /// <summary>
        /// 比较两个数组，并将内容合并成一个字符串
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static string MergeColumnsText(string[] a, string[] b)
        {
            string str = "";
            int i = 0;
            // Pairs run over b's length, so a must be at least as long as b. A null side adds
            // nothing, and a pair is skipped only if both sides are null: a={"x","y","z"},
            // b={"1",null} gives "x  1\ny  \nz\n".
            for (i = 0; i < b.Length; ++i)
            {
                if (a[i] != null || b[i] != null)
                {
                    str = str + a[i] + "  " + b[i] + "\n";
                }
                
            }
            for (i = b.Length; i < a.Length; ++i)
            {
                if (a[i] != null)
                    str = str + a[i] + "\n";
            }
            return str;
        }

        /// <summary>
        /// 计算需要几行
        /// </summary>
        /// <param name="str"></param>
        /// <param name="charnum"></param>
        /// <returns></returns>
        public static int CountChunks(string str, int charnum)
        {
            int len = str.Length;
            int rows = 0;
            // Ceiling division with a minimum of one: length 25 with charnum 10 gives 3, length 20
            // gives 2, and an empty string gives 1.
            if (len <= charnum)
            {
                rows = 1;
            }
            else
            {
                if (str.Length % charnum == 0)
                {
                    rows = len / charnum;
                }
                else
                {
                    rows = len / charnum + 1;
                }

            }
            return rows;
        }

        /// <summary>
        /// 每行一起显示num个字符
        /// </summary>
        /// <param name="str"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string underline(string str, int num)
        {
            int lent = str.Length;
            string padding = "";
            string str12 = "";
            string fullLines = "";
            string lastLine = "";

            // lent is the original length, so only one of the two branches runs even though this
            // one reassigns str.
            if (lent > num)
            {
                int rows = 0;
                //计算doc文件中需要几行才能写下这个字符串
                if (lent % num == 0)
                {
                    rows = lent / num;
                }
                else
                {
                    rows = lent / num + 1;
                }
                //开辟一个长度为rows的string数组用于存放每行要写的str
                string[] str2array = new string[rows];
                //数组初始化
                for (int i = 0; i < rows; ++i)
                {
                    str2array[i] = "";
                }
                int j = 0;//数组下标
                int ls = 0;//已经写入文件的字符数
                int ln = 0; //没有写入文件的字符数
                str2array[0] = str.Substring(0, num);//写入第一行的数
                //开始写入每一行的内容
                while (!(str2array[j++].Length < num))
                {
                    ls = ls + num;
                    ln = str.Length - ls;
                    if (ln < num)
                    {
                        if (ln == 0)
                        {
                            break;
                        }
                        str2array[j] = str.Substring(j * num, ln);
                    }
                    else
                    {

                        str2array[j] = str.Substring(j * num, num);
                    }
                }
                for (int i = 0; i < j - 1; ++i)
                {
                    fullLines = fullLines + str2array[i] + "\n";
                }
                lastLine = str2array[j - 1];
                padding = "";
                // Only the last chunk is padded, and the padding is added twice, so the "abcdefg"
                // example returns "abc\ndef\ng" followed by four spaces.
                for (int i = 1; i <= num - lastLine.Length; ++i)
                {
                    padding = padding + " ";
                }
                lastLine = lastLine + padding + padding;//字符串末尾加上空格，用于占满整行
                str = fullLines + lastLine;

            }

            if (lent <= num)//字符串没有达到num个数，在首尾加上空格
            {
                // "ab" with num 5 gets three spaces on each side; a string of exactly num
                // characters comes back unchanged.
                for (int i = 1; i <= num - lent; ++i)
                {
                    padding = padding + " ";
                }
                str = padding + str + padding;
            }
            return str;
        }

        public static string getdtstring(DateTime dt)
        {
            string ss;
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            // Month and day are not zero-padded, so single-digit values give one digit between the
            // dots.
            ss = year.ToString() + "." + month.ToString() + "." + day.ToString();
            return ss;
        }


    }
}
