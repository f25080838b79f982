/*
 * String constants for the two transport task kinds and the two transport runsheet kinds.
 */
namespace ZalbeTro.Data
{
    public class Consts
    {
        public const string TransportTask_Pickup = "Pickup";
        public const string TransportTask_Delivery = "Delivery";
        public const string TransportRunsheet_Local = "Local";
        public const string TransportRunsheet_LongHaul = "LongHaul";
    }
}
