namespace TaxSpirit.Utils
{
    /// <summary>
    /// 网页编码。
    /// </summary>
    public enum HtmlCode
    {
        UTF8,
        GB2312
    }
}
