namespace AccessDAL
{
    /// <summary>
    /// 同步接口的卡状态（card_status），0为正常（已登记卡），与SQLServerDAL中 card_status == 0 的判断一致
    /// </summary>
    public enum BriroVel_CARD_STATUS
    {
        YES = 0
    }
}
