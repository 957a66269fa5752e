/*
 * Access roles from User (value 0) through Production, with NoAccess last (value 6).
 */
namespace HMI.Base.Communication
{
    public enum AccessRole
    {
        User,
        Operator,
        Expert,
        Service,
        Factory,
        Production,
        NoAccess
    }
}
