// Written from its callers (found nowhere in the sources): the marker of parameters picked from options.
namespace HMI.Controls.Mobile.Parameters;

/// <summary>
/// A parameter whose value is picked from a list of options.
/// </summary>
public interface ISelectionParameter : IParameterViewModel
{
}
