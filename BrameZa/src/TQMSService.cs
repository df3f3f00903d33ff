// Data classes of the TQMS scale service (service reference BrameZa.TQMSService) that FrmMahak sends and reads as JSON.
namespace BrameZa.TQMSService
{
    public class Product
    {
        public int KalaCode { get; set; }
        public string KalaName { get; set; }
        public long Price { get; set; }
    }

    public class ResponsMessage
    {
        public string ResponseMessage { get; set; }
    }
}
