namespace App
{
    public class DataAccess
    {
    }
}
