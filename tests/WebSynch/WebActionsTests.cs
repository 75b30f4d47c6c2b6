using System;
using System.Threading;
using Xunit;

namespace Tests.WebSynch
{
    public class WebActionsTests : IClassFixture<WebActionsFixture>
    {
        readonly WebActionsFixture f;
        public WebActionsTests(WebActionsFixture f) { this.f = f; }

        static void Until(Func<bool> ok, int seconds = 10)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); !ok() && DateTime.Now < end;) Thread.Sleep(200);
        }

        [Fact]
        public void Imports_categories_products_and_orders()
        {
            Assert.Equal(2L, Convert.ToInt64(f.Scalar("select count(*) from tMatter where xIsHeader = 1")));
            Assert.Equal("Notebook", f.Scalar("select m.xMatterName from tMatter m join wMatter w on w.x_ = m.x_ where w.id = 101"));
            Assert.Equal(2L, Convert.ToInt64(f.Scalar("select count(*) from tFactor")));
        }

        [Fact]
        public void Connection_test_fails_for_a_wrong_secret_and_passes_for_the_right_one()
        {
            Assert.False(f.W.wCanConnect(f.Link, "ck_test", "wrong", f.Db, "Test", "1403"));
            Assert.True(f.W.wCanConnect(f.Link, "ck_test", "cs_test", f.Db, "Test", "1403"));
        }
    }
}
