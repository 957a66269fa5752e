// The string resources of HMI.Core, read from Resource.resx beside this file.

namespace HMI.Core.Resources
{
    public static class Resource
    {
        private static readonly System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("HMI.Core.Resources.Resource", typeof(Resource).Assembly);

        public static string GetString(string name)
        {
            return resourceManager.GetString(name);
        }
    }
}
