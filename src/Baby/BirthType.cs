/*
 * Lists birth types, each with a Chinese Description attribute holding its display text; Unknow
 * has the value 0.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.UserRelation.Baby
{
    public enum BirthType
    {
        [Description("未知")]
        Unknow = 0,
        /// <summary>
        /// 顺产
        /// </summary>
        [Description("顺产")]
        NormalChildbirth = 1,
        /// <summary>
        /// 剖腹产
        /// </summary>
        [Description("剖腹产")]
        CaesareanBirth = 2
    }
}
