namespace IxneLia
{
    public class Cmd08_CraftNote
    {
    }
}
