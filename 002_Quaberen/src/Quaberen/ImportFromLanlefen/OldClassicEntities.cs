namespace Quaberen.ImportFromLanlefen.OldClassicEntities
{
    // Records of the older "classic" program that the start-up maps onto the current entities.
    // Nothing in this program reads such records, so they carry no members of their own.

    public class ClassicConfig
    {
    }

    public class ClassicPerson
    {
    }

    public class ClassicStuff
    {
    }

    public class ClassicSale
    {
    }

    public class ClassicArticle
    {
    }
}
