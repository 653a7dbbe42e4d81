/*
 * Plain holder for a response's code, message, sign and data strings.
 */
namespace DoorKq.DTO.BriroVel
{
    public class CommonResponse
    {
        public string code;
        public string msg;
        public string sign;
        public string data;
    }
}
