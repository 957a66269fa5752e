/*
 * Lets a manager attach a reference to itself to each resource it registers.
 */
namespace TextResources
{
	public interface ITextResourceInternal : ILocalizable
	{
		ITextResourceManager TextResourceManager { get; set; }
	}
}
