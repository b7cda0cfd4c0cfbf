using System.ComponentModel;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 账户身份
    /// </summary>
    public enum BabyUsersType
    {
        /// <summary>
        /// 1 是管理员
        /// </summary>
        [Description("管理员")]
        Manager = 1,

        /// <summary>
        /// 本人
        /// </summary>
        [Description("本人")]
        OneSelf = 2,

        /// <summary>
        /// 监护人
        /// </summary>
        [Description("监护人")]
        Guardian = 3
    }
}
