using Android.App;
using Android.OS;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.CKPD;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 仓库盘点（领取的盘点单）：先检查盘点单是否已盘点、是否已核算，其余同仓库盘点
    /// </summary>
    [Activity(Label = "仓库盘点", Theme = "@style/Transparent")]
    public class CKPDItem2Activity : CKPDItemActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var request = new CKPDWebClient();
            var checkEntity = new CKPDCheckBillRequest { billId = billId };
            checkEntity.InnerBody = JsonConvert.SerializeObject(checkEntity);
            this.Call(() => request.Execute(checkEntity), check =>
            {
                var chargeEntity = new CKPDChargeBillRequest { userid = HomeContext.CurrentUser.UserID, billId = billId };
                chargeEntity.InnerBody = JsonConvert.SerializeObject(chargeEntity);
                this.Call(() => request.Execute(chargeEntity), charge => { });
            });
        }
    }
}
