// Stand-in for the Ixtetor.Vcp framework: a text key bound to the resource that translates it.
using System;

namespace Ixtetor.Vcp.Localization
{
    public class LocalizableString
    {
        private LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public Type ResourceType { get; }

        public string Name { get; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}
