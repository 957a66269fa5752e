using CommunityToolkit.Maui.Views;

namespace OpticheckMobile
{
    public class Externals
    {
        /// <summary>
        /// The Expander instance keeps the toolkit's views referenced.
        /// </summary>
        public static void Init()
        {
            // needed for solving project dependencies
            var expander = new Expander();
        }
    }
}
