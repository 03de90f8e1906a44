/*
 * Holds one User in a public field and has no other members.
 */
namespace Sefer_Pro
{
    public class IUser
    {
        public User User;
    }
}
