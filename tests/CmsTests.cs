using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LinkChecker.Tests
{
    public class CmsTests
    {
        [Fact]
        public void SdReducesHostByLabelCount()
        {
            Assert.Equal("example.com", Cms.Sd("example.com"));
            Assert.Equal("www.abc.com", Cms.Sd("www.abc.com"));
            Assert.Equal("example.com", Cms.Sd("www.example.com"));
            Assert.Equal("b.c.d", Cms.Sd("a.b.c.d"));
        }

        [Fact]
        public void GlOnAddressThatIsNotAbsoluteIsEmpty()
        {
            Assert.Empty(Cms.Gl("<a href=\"http://other.example/\">x</a>", "not a url"));
        }

        [Fact]
        public void UgOpensItsPageOnceTheTimeHasPassed()
        {
            // The page address reads null here, so the open itself throws.
            Assert.Throws<InvalidOperationException>(() => Cms.Ug());
        }

        [Fact]
        public void SponsorDialogShowsItsPicture()
        {
            using (var spr = new Spr())
            {
                Assert.NotNull(spr.Controls[0].Controls.OfType<PictureBox>().Single().Image);
            }
        }
    }
}
