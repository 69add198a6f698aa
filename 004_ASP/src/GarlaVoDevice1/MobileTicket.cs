namespace GarlaVoDevice1
{
    public class MobileTicket
    {
    }
}
