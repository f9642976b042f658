/*
 * Pairs a key with its display text; the constructor sets both, and their private setters keep
 * them unchanged from outside.
 */
namespace PD.Terminal.Util
{
    /// <summary>
    /// 选项：键与显示文字
    /// </summary>
    public class ItemInfo
    {
        public ItemInfo(string key, string text)
        {
            Key = key;
            Text = text;
        }

        public string Key { get; private set; }

        public string Text { get; private set; }
    }
}
