/*
 * A combo box entry. ToString returns Text, so the list shows the label while code reads Value.
 */
namespace WIS_PUB_ConsumeClass.Query_Dynamic
{
    /// <summary>下拉列表项：显示文字和代码值。</summary>
    public class ComboBoxItem
    {
        public string Text;
        public string Value;

        public ComboBoxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
