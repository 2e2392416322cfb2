/*
 * Checks Asp2 failure paths without a live service: CheckStatus before any initialization returns
 * -1 with the initialization error text, and a WebServiceHelper aimed at an unreachable local
 * address fails both Bind and InvokeMethod, leaving ret null and errMsg starting with
 * "[WebService]".
 */
using Asp2;
using Xunit;

namespace Norvabex.Tests
{
    public class Asp2Tests
    {
        [Fact]
        public void CheckStatusBeforeInitializeIsRefused()
        {
            string errMsg;
            Assert.Equal(-1, new Asp2Helper().CheckStatus(out errMsg));
            Assert.Equal("WebService Initialize Error", errMsg);
        }

        [Fact]
        public void InvokeOnUnreachableServiceReportsFalse()
        {
            var helper = new WebServiceHelper("http://127.0.0.1:9/asp2ws");
            object ret;
            string errMsg;
            Assert.False(helper.Bind("WsCommon"));
            Assert.False(helper.InvokeMethod("WsCommon", "Authorization", new object[] { "", "", "" }, out ret, out errMsg));
            Assert.Null(ret);
            Assert.StartsWith("[WebService]", errMsg);
        }
    }
}
