using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DoorKq.KQ;
using Xunit;

namespace DoorKq.Tests
{
    // 替身编辑框的输入：微调框键入的值，经 FMain 打开的界面
    [Collection("SqlServer")]
    public class EditorStandInTests : UiJobs
    {
        public EditorStandInTests(SqlServerFixture db)
        {
        }

        [Fact]
        public void Rule_saves_a_one_digit_late_limit_typed_into_its_spin_box()
        {
            int id = new BLL.kq_rule().GetMaxID() + 1;
            Main(m => Call(Open<UCRule>(m, "DoorKq.KQ.UCRule"), "OnAdd"), f => f is FRule ? () =>
            {
                Find<TextEdit>(f, "txtrulename").Text = "一位数" + id;
                // 像键入一样改微调框里的文字框（全选后键入 5）
                Find<SpinEdit>(f, "selatelimit").Controls.OfType<TextBox>().Single().Text = "5";
                Confirm(f);
            } : (Action)null);

            Assert.Equal(5, new BLL.kq_rule().GetModel(id).latelimit);
        }
    }
}
