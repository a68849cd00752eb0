namespace TaxSpirit
{
    /// <summary>
    /// 菜单类型，其名称也是菜单图片资源名的前缀。
    /// </summary>
    public enum MenuType
    {
        None,
        GongZi,
        YearAward,
        Both,
        Labour,
        Batch
    }

    /// <summary>
    /// 窗口控制按钮类型。
    /// </summary>
    public enum ControlType
    {
        Menu,
        Close,
        Min
    }

    /// <summary>
    /// 计算按钮类型。
    /// </summary>
    public enum CalcType
    {
        Common,
        Reset,
        AntiCalc
    }

    /// <summary>
    /// 计算过程类型。
    /// </summary>
    public enum TaxProcessType
    {
        GongZi,
        YearAward,
        Both,
        Labour
    }
}
