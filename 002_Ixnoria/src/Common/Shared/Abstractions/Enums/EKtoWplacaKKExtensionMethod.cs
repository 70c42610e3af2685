/*
 * Maps each EKtoWplacaKK member to the categories stored on its attributes, finding the member by
 * name through reflection and reading the first matching attribute.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class EKtoWplacaKKExtensionMethod
    {
        public static EKtoWplacaType GetKtoWplaca(this EKtoWplacaKK param)
        {
            var members = param.GetType().GetMember(param.ToString());
            if (members != null && members.Length > 0)
            {
                var attributes = members[0].GetCustomAttributes(typeof(KtoWplacaKKTypeAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    return ((KtoWplacaKKTypeAttribute)attributes[0]).Category;
                }
            }
            // Members lacking KtoWplacaKKTypeAttribute, or values that are not named members, fall
            // back to Inne rather than failing.
            return EKtoWplacaType.Inne;
        }

        public static ESposobEgzekucji GetSposobEgzekucji(this EKtoWplacaKK param)
        {
            var members = param.GetType().GetMember(param.ToString());
            if (members != null && members.Length > 0)
            {
                var attributes = members[0].GetCustomAttributes(typeof(SposobEgzekucjiAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    return ((SposobEgzekucjiAttribute)attributes[0]).Category;
                }
            }
            // Same fallback for SposobEgzekucjiAttribute: unmarked members report NIE_DOTYCZY.
            return ESposobEgzekucji.NIE_DOTYCZY;
        }
    }
}
