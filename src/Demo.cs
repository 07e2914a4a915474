using System;
using System.Collections;
using System.Text;
using DorvaVik.Plugins;
using System.Net;

namespace DorvaVik.Plugins
{
    public class Demo:IPlugin
    {
        /// <summary>
        /// 表单页面中识别出来的文字,就是HTML代码转换成 文本形式后的 信息
        /// </summary>
        /// <param name="str">单页面中识别出来的str文字</param>
        /// <param name="pageurl">网页网址</param>
        /// <param name="pagetype">网页类型如:〔详细〕、〔列表〕等信息</param>
        /// <param name="encoding">页面的编码</param>
        /// <param name="cookies">获取此页面所用的 Cookies</param>
        public string Run(string str,string pageurl, string pagetype, Encoding encoding,CookieCollection cookies)
        {
            // The input text follows two line breaks unchanged.
            return "这个结果是单页面测试,后边的数据为程序接收到的数据:\r\n\r\n"+str;
        }
        /// <summary>
        /// 数据库字段形式的 数据整理
        /// </summary>
        /// <param name="ht">识别出来的数据以 Hashtable 集的形式返回</param>
        /// <param name="pageurl">网页网址</param>
        /// <param name="encoding">页面编码</param>
        /// <param name="cookies">cookies信息</param>
        public Hashtable Run(Hashtable ht, string pageurl, Encoding encoding, CookieCollection cookies)
        {
            // Missing keys are left alone. The same table is changed in place and returned, and a
            // null table throws.
            if (ht.ContainsKey("标题"))
            {
                // Next(10000) yields 0 to 9999 with no padding, e.g. "随机数字:42" plus the title. A
                // new Random per call is seeded from the clock, so rapid calls can repeat a
                // number.
                ht["标题"] = "随机数字:" + new Random().Next(10000).ToString() + ht["标题"];
            }
            if (ht.ContainsKey("内容"))
            {
                ht["内容"] = "给内容加个前缀:\r\n" + ht["内容"];
            }
            return ht;
        }

    }
}
