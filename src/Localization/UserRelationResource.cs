/*
 * Marker type that only gives the localization resource its name; it holds no members.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.UserRelation.Localization;

[LocalizationResourceName("UserRelation")]
public class UserRelationResource
{

}
