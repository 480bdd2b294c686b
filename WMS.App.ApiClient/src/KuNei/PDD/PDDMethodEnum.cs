/*
 * Selects the PDD endpoint for each PDDWebClient.Execute overload; the members take implicit
 * values 0 through 15.
 */
using System;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [Serializable]
    public enum PDDMethodEnum
    {
        // 以下顺序请勿随意更改，因为被[EnumValue]引用
        GetBillList,
        AddPandBill,
        CalcAnalysisPandBill,
        AcceptPandBill,
        PDWorkBillList,
        PDAddPandWorkBill,
        PDFinishPandWorkBill,
        PDDoSelectPandWorkBill,
        PDWorkGetSugLoc,
        PDScanPandLoc,
        PDWorkScanSkuBox,
        PDDeletePandDt,
        PDHandleEmptyLoc,
        PDChgPandWorkBill,
        PDWorkDiffDetailList,
        /// <summary>
        /// As the last member, PDWorkScanFinish has value 15; new members added after it leave
        /// every existing value unchanged.
        /// </summary>
        PDWorkScanFinish
    }
}
