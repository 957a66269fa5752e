/*
 * Method-only attribute, limited to one per method, that carries an id string and a name string.
 */
using System;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class JamaInfoAttribute : Attribute
    {
        public JamaInfoAttribute(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public string Id { get; }
        public string Name { get; }
    }
}
