/*
 * Lists who mainly cares for a child, numbered 1 to 4, with Chinese Description texts for display.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// default(CarePerson) is 0, which matches no member, so an unset value names no caregiver.
    /// </summary>
    public enum CarePerson
    {
        /// <summary>
        /// 父亲
        /// </summary>
        [Description("父亲")]
        Father=1,
        /// <summary>
        /// 母亲
        /// </summary>
        [Description("母亲")]
        Mother=2,
        /// <summary>
        /// 祖父母/外祖父母
        /// </summary>
        [Description("祖父母、外祖父母")]
        Grandparents=3,
        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他")]
        Other = 4
    }
}
