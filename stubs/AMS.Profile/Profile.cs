// Stand-in for AMS.Profile's Profile base class (the XML settings-profile library, which is not
// available here). The add-in declares its profiles as Profile and creates them as Xml; the base
// class holds the two calls they make, and Xml does the reading and writing.
namespace AMS.Profile
{
    public abstract class Profile : IProfile
    {
        public abstract object GetValue(string section, string entry);

        public abstract void SetValue(string section, string entry, object value);
    }
}
