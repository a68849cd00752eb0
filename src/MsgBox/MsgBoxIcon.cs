namespace TaxSpirit.MsgBox
{
    /// <summary>
    /// 提示框图标。
    /// </summary>
    public enum MsgBoxIcon
    {
        Warning
    }
}
