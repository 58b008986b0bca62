using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace LinkChecker.Tests
{
    public class FrmTests
    {
        [Fact]
        public void EmptyOrUnreadableAddressGivesMessageAndNoRows()
        {
            using (var frm = new Frm())
            {
                frm.txtUrl.Text = " ";
                frm.Ck();
                Assert.Equal("请输入网址", frm.lblStatus.Text);
                frm.txtUrl.Text = "not a url";
                frm.Ck();
                Assert.Equal("网址格式不正确", frm.lblStatus.Text);
                Assert.Equal(0, frm.dgv.Rows.Count);
            }
        }

        [Fact]
        public void ResultsWriteAndColourTheirRows()
        {
            using (var frm = new Frm())
            {
                var kums = frm.Fl(new List<Lkn>
                {
                    new Lkn { K = "a", U = "http://a.example/" },
                    new Lkn { K = "b", U = "http://b.example/", N = true },
                    new Lkn { K = "c", U = "http://c.example/" },
                    new Lkn { K = "d", U = "http://d.example/" },
                });
                Assert.Equal(4, frm.dgv.Rows.Count);
                Assert.Equal("是", frm.dgv.Rows[1].Cells["N"].Value);

                Assert.Equal(0, Dvv.Sv(frm.dgv, kums[0], new Rem { G = kums[0].G, B = true, F = "否", N = "否", Pt = "back" }));
                var row = frm.dgv.Rows[0];
                Assert.Equal("否", row.Cells["F"].Value);
                Assert.Equal("back", row.Cells["Pt"].Value);
                Assert.Equal(Color.Chartreuse, row.DefaultCellStyle.BackColor);

                Dvv.Sv(frm.dgv, kums[1], new Rem { G = kums[1].G, B = true, F = "是" });
                Assert.Equal(Color.Coral, frm.dgv.Rows[1].DefaultCellStyle.BackColor);
                Dvv.Sv(frm.dgv, kums[2], new Rem { G = kums[2].G, B = false, F = "否" });
                Assert.Equal(Color.Coral, frm.dgv.Rows[2].DefaultCellStyle.BackColor);

                Assert.Equal(3, Dvv.Sv(frm.dgv, kums[3], new Rem { G = Guid.NewGuid(), B = true, F = "否", Pt = "x" }));
                Assert.Null(frm.dgv.Rows[3].Cells["Pt"].Value);
                Assert.Equal(Color.Empty, frm.dgv.Rows[3].DefaultCellStyle.BackColor);

                Assert.Equal(-1, Dvv.Sv(frm.dgv, new Kum { G = Guid.NewGuid() }, new Rem()));
                Dvv.Rs = null;
                Assert.Equal(-1, Dvv.Sv(frm.dgv, kums[0], new Rem { G = kums[0].G }));
            }
        }

        [Fact]
        public void SiteThatCannotBeOpenedTurnsRowCoral()
        {
            using (var frm = new Frm())
            {
                var kums = frm.Fl(new List<Lkn> { new Lkn { K = "x", U = "http://localhost:1/" } });
                var rem = Frm.Ck(kums[0], "example.com");
                Dvv.Sv(frm.dgv, kums[0], rem);
                Assert.False(rem.B);
                Assert.False(string.IsNullOrEmpty(rem.Pt));
                Assert.Equal(rem.Pt, frm.dgv.Rows[0].Cells["Pt"].Value);
                Assert.Equal(Color.Coral, frm.dgv.Rows[0].DefaultCellStyle.BackColor);
            }
        }
    }
}
