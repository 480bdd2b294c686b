/*
 * Task-center operations keyed by original bill id; CheckExistTask returns a bool and also reports
 * existence, receipt and a message through ref parameters.
 */
using static WMS.App.ApiClient.TaskCenterDataEntity;

namespace WMS.APP.And.Common
{
    interface ITaskCenter
    {
        bool CheckExistTask(string OrigBillId,ref bool isExist,ref bool isReceive,ref string message);

        void DoSelectTask(string origBillId);

        void ReceiveTaskBill(TaskCenterBillIdInfo info);

        void FinishTaskBill(string origBillId);
    }
}
