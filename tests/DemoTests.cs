/*
 * xUnit tests of Demo through IPlugin. The text overload puts a fixed notice and a blank line
 * before the page text. The table overload edits 标题 and 内容 in place, returns that same table and
 * leaves other keys unchanged.
 */
using System;
using System.Collections;
using System.Text;
using DorvaVik.Plugins;
using Xunit;

namespace DorvaVik.Plugins.Tests
{
    public class DemoTests
    {
        IPlugin plugin = new Demo();

        [Fact]
        public void PageTextFollowsNotice()
        {
            Assert.Equal("这个结果是单页面测试,后边的数据为程序接收到的数据:\r\n\r\nabc", plugin.Run("abc", "", "", Encoding.UTF8, null));
        }

        [Fact]
        public void FieldsGetPrefixesInPlace()
        {
            Hashtable ht = new Hashtable();
            ht["标题"] = "新闻";
            ht["内容"] = "正文";
            ht["作者"] = "甲";
            Assert.Same(ht, plugin.Run(ht, "", Encoding.UTF8, null));
            // Only the numeric prefix's form of one to four digits is checked, not its value.
            Assert.Matches("^随机数字:[0-9]{1,4}新闻$", (string)ht["标题"]);
            Assert.Equal("给内容加个前缀:\r\n正文", ht["内容"]);
            Assert.Equal("甲", ht["作者"]);
        }

        [Fact]
        public void FieldEdges()
        {
            Hashtable ht = new Hashtable();
            ht["作者"] = "甲";
            plugin.Run(ht, "", Encoding.UTF8, null);
            // Without 标题 or 内容, no keys are added.
            Assert.Single(ht);
            Assert.Equal("甲", ht["作者"]);
            // The cast picks the Hashtable overload, because a bare null would be ambiguous.
            Assert.Throws<NullReferenceException>(() => plugin.Run((Hashtable)null, "", Encoding.UTF8, null));
        }
    }
}
