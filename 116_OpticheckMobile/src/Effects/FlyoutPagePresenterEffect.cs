/*
 * Declares a routing effect and a matching platform effect whose attach and detach hooks run no
 * code, so applying it changes nothing.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;

namespace OpticheckMobile.Effects
{
    public class FlyoutPagePresenterEffect : RoutingEffect
    {
        public FlyoutPagePresenterEffect()
        {

        }

    }


    public class FlyoutPagePresenterPlatformEffect : PlatformEffect
    {

        protected override void OnAttached()
        {
            
        }

        protected override void OnDetached()
        {
            
        }



    }

}
