// Stand-in for AMS.Profile's IProfile interface (the XML settings-profile library, which is not
// available here). It carries only what the add-in calls through it: reading one entry.
namespace AMS.Profile
{
    public interface IProfile
    {
        object GetValue(string section, string entry);
    }
}
