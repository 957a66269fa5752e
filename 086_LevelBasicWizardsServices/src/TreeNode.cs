/// <summary>
/// Binary tree node with Left and Right children, a Marked flag and a ushort Depth.
/// </summary>
internal sealed class TreeNode
{
	internal bool Marked;

	internal ushort Depth;

	internal TreeNode Left;

	internal TreeNode Right;
}
