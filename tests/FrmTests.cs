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
                // A blank address stops Check before any download or Fill.
                frm.txtUrl.Text = " ";
                frm.Check();
                Assert.Equal("请输入网址", frm.lblStatus.Text);
                // This text is no absolute Uri, so Check returns early and the grid stays empty.
                frm.txtUrl.Text = "not a url";
                frm.Check();
                Assert.Equal("网址格式不正确", frm.lblStatus.Text);
                Assert.Equal(0, frm.dgv.Rows.Count);
            }
        }

        [Fact]
        public void ResultsWriteAndColourTheirRows()
        {
            using (var frm = new Frm())
            {
                // Fill replaces the static ResultGrid.Results, which ShowResult searches by task
                // Id.
                var tasks = frm.Fill(new List<Link>
                {
                    new Link { Text = "a", Url = "http://a.example/" },
                    new Link { Text = "b", Url = "http://b.example/", Marked = true },
                    new Link { Text = "c", Url = "http://c.example/" },
                    new Link { Text = "d", Url = "http://d.example/" },
                });
                Assert.Equal(4, frm.dgv.Rows.Count);
                Assert.Equal("是", frm.dgv.Rows[1].Cells["N"].Value);

                Assert.Equal(0, ResultGrid.ShowResult(frm.dgv, tasks[0],
                    new CheckResult { Id = tasks[0].Id, HasBackLink = true, BackMark = "否", Mark = "否", BackText = "back" }));
                var row = frm.dgv.Rows[0];
                Assert.Equal("否", row.Cells["F"].Value);
                Assert.Equal("back", row.Cells["Pt"].Value);
                Assert.Equal(Color.Chartreuse, row.DefaultCellStyle.BackColor);

                // BackMark "是" turns the row coral even when a back link exists.
                ResultGrid.ShowResult(frm.dgv, tasks[1], new CheckResult { Id = tasks[1].Id, HasBackLink = true, BackMark = "是" });
                Assert.Equal(Color.Coral, frm.dgv.Rows[1].DefaultCellStyle.BackColor);
                ResultGrid.ShowResult(frm.dgv, tasks[2], new CheckResult { Id = tasks[2].Id, HasBackLink = false, BackMark = "否" });
                Assert.Equal(Color.Coral, frm.dgv.Rows[2].DefaultCellStyle.BackColor);

                // The task Id matches but the result Id does not. The row index is still returned,
                // yet nothing is written or coloured.
                Assert.Equal(3, ResultGrid.ShowResult(frm.dgv, tasks[3],
                    new CheckResult { Id = Guid.NewGuid(), HasBackLink = true, BackMark = "否", BackText = "x" }));
                Assert.Null(frm.dgv.Rows[3].Cells["Pt"].Value);
                Assert.Equal(Color.Empty, frm.dgv.Rows[3].DefaultCellStyle.BackColor);

                // A task Id that is absent from Results gives -1.
                Assert.Equal(-1, ResultGrid.ShowResult(frm.dgv, new CheckTask { Id = Guid.NewGuid() }, new CheckResult()));
                ResultGrid.Results = null;
                Assert.Equal(-1, ResultGrid.ShowResult(frm.dgv, tasks[0], new CheckResult { Id = tasks[0].Id }));
            }
        }

        [Fact]
        public void SiteThatCannotBeOpenedTurnsRowCoral()
        {
            using (var frm = new Frm())
            {
                // Port 1 on localhost is expected to refuse the connection, so the download fails
                // and its message becomes BackText.
                var tasks = frm.Fill(new List<Link> { new Link { Text = "x", Url = "http://localhost:1/" } });
                var result = Frm.CheckBackLink(tasks[0], "example.com");
                ResultGrid.ShowResult(frm.dgv, tasks[0], result);
                Assert.False(result.HasBackLink);
                Assert.False(string.IsNullOrEmpty(result.BackText));
                Assert.Equal(result.BackText, frm.dgv.Rows[0].Cells["Pt"].Value);
                Assert.Equal(Color.Coral, frm.dgv.Rows[0].DefaultCellStyle.BackColor);
            }
        }
    }
}
