// Stand-in for the Ixtetor.Vcp framework: a text key bound to the resource that translates it.
using System;

namespace Ixtetor.Vcp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; set; }

        public string Name { get; set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }
    }
}
