using System.Windows.Forms;
using Xunit;

namespace WIS.Tests
{
    public class InfraTest
    {
        [Fact]
        public void MessageBoxIsAnswered()
        {
            Ui.Run(() =>
            {
                DialogResult r = DialogResult.None;
                var seen = Ui.Answer(() => r = MessageBox.Show("身份证号码输入错误。", "提示", MessageBoxButtons.YesNo), DialogResult.Yes);
                Assert.Equal(DialogResult.Yes, r);
                Assert.Equal("提示|身份证号码输入错误。", seen[0]);
            });
        }
    }
}
