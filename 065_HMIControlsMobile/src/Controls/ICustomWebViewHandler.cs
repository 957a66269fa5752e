/*
 * Web view handler contract that exposes a single Print operation.
 */
namespace HMI.Controls.Mobile.Controls;

public interface ICustomWebViewHandler
{
    void Print();
}
