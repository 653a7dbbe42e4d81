/*
 * Carries one employee photo returned by the data server as base64 text.
 */
namespace DoorKq.DTO.BriroVel
{
    /// <summary>
    /// 照片，base64编码
    /// </summary>
    public class SyncCustphotoResp
    {
        public string photo;
    }
}
