using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LinkChecker.Tests
{
    public class LinkHelperTests
    {
        [Fact]
        public void TrimSubdomainReducesHostByLabelCount()
        {
            Assert.Equal("example.com", LinkHelper.TrimSubdomain("example.com"));
            // Three labels whose middle label has at most three characters stay whole.
            Assert.Equal("www.abc.com", LinkHelper.TrimSubdomain("www.abc.com"));
            Assert.Equal("example.com", LinkHelper.TrimSubdomain("www.example.com"));
            Assert.Equal("b.c.d", LinkHelper.TrimSubdomain("a.b.c.d"));
        }

        [Fact]
        public void GetLinksOnAddressThatIsNotAbsoluteIsEmpty()
        {
            // A page address that is not absolute gives no links, even when the page has an
            // external anchor.
            Assert.Empty(LinkHelper.GetLinks("<a href=\"http://other.example/\">x</a>", "not a url"));
        }

        [Fact]
        public void UgOpensItsPageOnceTheTimeHasPassed()
        {
            // The page address reads null here, so the open itself throws.
            Assert.Throws<InvalidOperationException>(() => LinkHelper.Ug());
        }

        [Fact]
        public void SponsorDialogShowsItsPicture()
        {
            using (var spr = new Spr())
            {
                // Expects exactly one PictureBox inside the first control of the dialog.
                Assert.NotNull(spr.Controls[0].Controls.OfType<PictureBox>().Single().Image);
            }
        }
    }
}
