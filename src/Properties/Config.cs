namespace TaxSpirit.Properties
{
    /// <summary>
    /// 程序配置。
    /// </summary>
    internal static class Config
    {
        /// <summary>
        /// 工资薪金的费用扣除标准（起征点）。单位：元。
        /// </summary>
        public static readonly decimal BaseLine = 5000M;
    }
}
