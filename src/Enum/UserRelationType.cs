/*
 * Lists kinds of relation between users: social and school ones first, then family, direct and
 * collateral kin, and a catch-all Other.
 */
namespace QuaviNia.XTime.UserRelation.Enum
{
    /// <summary>
    /// These numbers are what casts and numeric serialization yield, so changing one changes
    /// what any stored number means.
    /// </summary>
    public enum UserRelationType
    {

        Friends = 1,        // 朋友

        Colleagues = 2,     // 同事

        Classmates = 3,     // 同学

        Neighbors = 4,      // 邻居

        Partners = 5,       // 合作伙伴

        Roommates = 6,      // 室友

        Teacher = 7, // 老师

        //家庭关系
        Father = 8, // 父亲

        Mother = 9, // 母亲

        Son = 10,// 儿子

        Daughter = 11,//女儿

        ElderBrother = 12, // 哥哥

        YoungerBrother = 13,//弟弟

        ElderSister = 14,  // 姐姐

        YoungerSister = 15, //妹妹

        //直系亲属
        GrandFather =16,//祖父（爷爷）

        GrandMather=17,//祖母（奶奶）

        Grandpa=18,//外祖父（外公）

        /// <summary>
        /// No member takes 20; the next one, Uncle, is 21.
        /// </summary>
        Grandma=19,//外婆

        //旁系亲属
        Uncle = 21,//叔叔（伯父）　

        MotherBrother=22,//舅舅　

        Aunt=23,//姑姑　

        MotherSister=24,//姨妈　

        //外甥（侄儿）（女）
        Nephew=25,
        Niece=26,
        Nephew2=27,
        Niece2=28,

        //孙子（孙女）
        GrandSon=29,
        GrandDaughter=30,
        GrandS=31,
        GrandD=32,

        Student = 33,//学生亲属

        /// <summary>
        /// 1000 leaves the values 34 to 999 unused by any member.
        /// </summary>
        Other = 1000,  //其他关系
    }
}
