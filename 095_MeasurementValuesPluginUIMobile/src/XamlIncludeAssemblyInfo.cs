using System.Runtime.InteropServices;

[assembly: ComVisible(false)]
[assembly: Guid("70F061B4-AB3A-4375-86C9-DA0C731BDDCE")]
