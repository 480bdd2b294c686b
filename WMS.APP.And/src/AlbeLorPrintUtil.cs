/*
 * Fetches the data for one shipping case from the web API and prints it as a box label on one of
 * two Bluetooth printer types, picked by the stored printer model string. The constructor reads
 * the stored label template once. Print then requests the case data. For the TSC model it builds a
 * TSC command stream and sends it through the GP service. For the other model it connects, draws
 * the label through ZpBluetoothPrinter, reads the printer status and disconnects. The "Total"
 * template prints the header, carrier fields and a summed quantity; any other template lists every
 * item with an SKU barcode and its quantity, and the label height grows with the item count.
 */
using System;
using System.Linq;
using Android.Util;
using Com.Galrobex.Aidl;
using Com.Galrobex.Command;
using Java.Util;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core;
using Android.OS;
using Newtonsoft.Json;
using ZpSDK.ZpSDK;

namespace WMS.APP.And
{
    public class AlbeLorPrintUtil
    {
        Android.App.Activity CurrentActivity;
        /// <summary>
        /// GP service handed in by the caller; only the TSC path uses it, so it may go unused when
        /// the other printer model is configured.
        /// </summary>
        IGpService mGpService;
        /// <summary>
        /// Created once per instance, but it connects on every print and is disconnected at the end
        /// of each print method, so no connection outlives a Print call.
        /// </summary>
        ZpBluetoothPrinter ZICOXPrinter;
        /// <summary>
        /// Read only in the constructor, so a template change saved later takes effect only for a
        /// new instance.
        /// </summary>
        string choosedTemplate;
        public AlbeLorPrintUtil(Android.App.Activity activity, IGpService mGpService)
        {
            CurrentActivity = activity;
            ZICOXPrinter = new ZpBluetoothPrinter(activity);
            var currentTemplate = LocalInfoUtil.GetPrintTemplate();
            // A null or blank stored value falls back to "Total"; every other value, including
            // unrecognised ones, selects the detail layout in Print.
            choosedTemplate = string.IsNullOrWhiteSpace(currentTemplate) ? "Total" : currentTemplate;
            this.mGpService = mGpService;
        }
        /// <summary>
        /// SugBillId, LocBillId, caseCode and billType go unchanged into the request; the current
        /// user's ID is added from HomeContext.
        /// </summary>
        public void Print(string SugBillId, string LocBillId, string caseCode, string billType)
        {
            UserControlWebClient Client = new UserControlWebClient();
            AlbelorDoGetCaseInfoRequest request = new AlbelorDoGetCaseInfoRequest()
            {
                billid = SugBillId,
                stockbillid = LocBillId,
                casecode = caseCode,
                userid = HomeContext.CurrentUser.UserID,
                billType = billType
            };
            // The request's own fields are serialized into InnerBody before Execute, so any field
            // set after this line would not reach the body.
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = Client.Execute(request);
            // The flag is compared case-insensitively; any other value shows a toast and stops, so
            // no printer is touched when the data fetch fails.
            if (!string.Equals(response.flag, Client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(CurrentActivity, "获取箱贴信息失败", Android.Widget.ToastLength.Short);
                return;
            }
            //选择打印机型号
            var printerModel = LocalInfoUtil.GetPrinterModel();
            //打印箱贴
            if (printerModel.Equals("ZH-380"))
            {
                if (choosedTemplate == "Total")
                {
                    // Template choice for the TSC model: exactly "Total" gives the summary label,
                    // anything else gives the detail label.
                    PrintCaseTotal_jiabo(response);
                }
                else
                {
                    PrintCaseDetail_jiabo(response);
                }
            }
            // A separate check rather than else-if, but one string can match only one model; any
            // other model string prints nothing and shows no message.
            if (printerModel.Equals("XT4131A"))
            {
                // An empty stored address stops before any connection attempt and asks the user to
                // connect the printer first.
                var blueToothAddress = LocalInfoUtil.GetPrintAddress();
                if (string.IsNullOrEmpty(blueToothAddress))
                {
                    MessageBox.ShowToastMessage(CurrentActivity, string.Format("请先连接{0}蓝牙打印机", "芝柯"), Android.Widget.ToastLength.Short);
                    return;
                }
                // The connection is opened here and closed inside the chosen print method after it
                // reads the status.
                var connectResult = ZICOXPrinter.Connect(blueToothAddress);
                if (!connectResult)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, "芝柯蓝牙打印机连接错误", Android.Widget.ToastLength.Short);
                    return;
                }
                // Preset to -1 so that an unset status shows the status-error toast.
                int status = -1;
                if (choosedTemplate == "Total")
                {
                    status = PrintCaseTotal_zhike(response);
                }
                else
                {
                    status = PrintCaseDetail_zhike(response);
                }
                // Only -1, 1 and 2 produce a toast; any other returned status, such as 0, shows
                // nothing.
                if (status == -1)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, "获取状态异常", Android.Widget.ToastLength.Long);
                }
                if (status == 1)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, "缺纸", Android.Widget.ToastLength.Long);
                }
                if (status == 2)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, "开盖", Android.Widget.ToastLength.Long);
                }
            }
        }
        /// <summary>
        /// 嘉博GP-380B 汇总箱贴
        /// </summary>
        private void PrintCaseTotal_jiabo(AlbelorDoGetCaseInfoRespose response)
        {
            // Builds the whole label as one TSC command buffer, which is sent in a single call at
            // the end.
            TscCommand tsc = new TscCommand();
            // Label size 80 by 120, one fixed page; every coordinate below is in printer dots
            // inside that area.
            tsc.AddSize(80, 120);
            tsc.AddGap(3);//进纸
            tsc.AddDirection(TscCommand.DIRECTION.Forward, TscCommand.MIRROR.Normal);
            tsc.AddReference(2, 2);// 设置原点坐标
            // Raw command appended verbatim, so it carries its own CRLF terminator.
            tsc.AddUserCommand("SET TEAR ON\r\n");
            // Clears the image buffer after the setup commands and before any drawing command;
            // anything added before it would be wiped.
            tsc.AddCls();
            tsc.AddText(30, 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "星辰物流配送中心");
            tsc.AddText(30, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.CKName);
            tsc.AddText(30, 120, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "序号：" + response.CaseSort);
            // The case code barcode is drawn only for a non-blank code, but its caption on the
            // next line is always printed.
            if (!string.IsNullOrWhiteSpace(response.CaseCode))
            {
                tsc.Add1DBarcode(250, 10, TscCommand.BARCODETYPE.Code128, 70, TscCommand.READABEL.Disable, TscCommand.ROTATION.Rotation0, response.CaseCode);
            }
            tsc.AddText(250, 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "箱号：" + response.CaseCode);
            if (!string.IsNullOrWhiteSpace(response.SyncBillId))
            {
                tsc.Add1DBarcode(250, 110, TscCommand.BARCODETYPE.Code128, 70, TscCommand.READABEL.Disable, TscCommand.ROTATION.Rotation0, response.SyncBillId);
            }
            tsc.AddText(250, 180, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "上游单号：" + response.SyncBillId);
            tsc.AddText(30, 230, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "收货单位");
            tsc.AddText(250, 230, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.CustomerName);
            tsc.AddText(30, 275, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "BO承运商");
            tsc.AddText(250, 275, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.ShippingCode);
            tsc.AddText(30, 320, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "BO承运方式");
            tsc.AddText(250, 320, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.ShippingStyle);
            tsc.AddText(30, 365, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "本箱总数");
            // Sums each item's qtynum with Convert.ToInt32: a null string adds 0, a non-numeric
            // string throws, and an empty caseList prints 0.
            tsc.AddText(250, 365, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.caseList.Sum(i => Convert.ToInt32(i.qtynum)).ToString());
            tsc.AddText(20, 420, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "装箱时间：" + response.BillDate);
            tsc.AddText(350, 420, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "分拣人：" + response.scanEmpName);
            //画线
            tsc.AddBar(5, 5, 565, 2);
            // Horizontal rules at y 220, 265, 310, 355, 400 and 455 bound the customer, carrier,
            // shipping-method, total and footer rows.
            tsc.AddBar(5, 220, 565, 2);
            tsc.AddBar(5, 265, 565, 2);
            tsc.AddBar(5, 310, 565, 2);
            tsc.AddBar(5, 355, 565, 2);
            tsc.AddBar(5, 400, 565, 2);
            tsc.AddBar(5, 455, 565, 2);

            // The side borders run 450 dots down from y 5, ending at y 455 to meet the bottom
            // rule.
            tsc.AddBar(5, 5, 2, 450);
            tsc.AddBar(570, 5, 2, 450);
            // The column divider runs from y 220 for 180 dots to y 400, splitting the caption and
            // value columns of the four table rows only.
            tsc.AddBar(220, 220, 2, 180);

            // One set, one copy.
            tsc.AddPrint(1, 1);
            tsc.AddSound(2, 100);
            // The command Vector is turned into a byte array and Base64-encoded with flag 0,
            // because SendTscCommand takes the data as a string.
            Vector senddata1 = tsc.Command;
            byte[] result = senddata1.ToEnumerable<byte>().ToArray();
            string b = Base64.EncodeToString(result, 0);
            int rel;
            try
            {
                // Sends to printer index 0 of the GP service.
                rel = mGpService.SendTscCommand(0, b);
                // The returned int is used as an index into the ERROR_CODE values to get the enum
                // member.
                GpCom.ERROR_CODE r = GpCom.ERROR_CODE.Values()[rel];
                if (r != GpCom.ERROR_CODE.Success)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, GpCom.GetErrorText(r), Android.Widget.ToastLength.Short);
                }
            }
            catch (RemoteException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// 嘉博GP-380B 明细箱贴
        /// </summary>
        private void PrintCaseDetail_jiabo(AlbelorDoGetCaseInfoRespose response)
        {
            // headHeight is the y where item rows start and matches the rule at 265; each item
            // takes lineHeight dots, and the footer row takes gridHeight.
            int headHeight = 265;
            int gridHeight = 55;
            int lineHeight = 90;
            // Example: 3 items give detailHeight 270, so the footer row spans y 535 to 590.
            int detailHeight = response.caseList.Count * lineHeight;
            // Label length comes from 56 plus 12 per item, rounded up to whole 120 pages: 5 items
            // give 116 and 1 page, and 6 items give 128 and 2 pages.
            int reallyHeight = 56 + (12 * response.caseList.Count);
            int pageCount = (int)Math.Ceiling((Convert.ToDouble(reallyHeight) / 120));

            TscCommand tsc = new TscCommand();
            // The label height is pageCount times 120, so it is always a multiple of the
            // single-page height.
            tsc.AddSize(80, 120 * pageCount);
            tsc.AddGap(3);//进纸
            tsc.AddDirection(TscCommand.DIRECTION.Forward, TscCommand.MIRROR.Normal);
            tsc.AddReference(2, 2);// 设置原点坐标
            tsc.AddUserCommand("SET TEAR ON\r\n");
            tsc.AddCls();
            tsc.AddText(30, 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "星辰物流配送中心");
            tsc.AddText(30, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.CKName);
            tsc.AddText(30, 120, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "序号：" + response.CaseSort);
            // The quantity total shares the row with the sequence number and follows the same
            // Convert.ToInt32 rules as the summary label.
            tsc.AddText(120, 150, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "合计:" + response.caseList.Sum(i => Convert.ToInt32(i.qtynum)).ToString());
            if (!string.IsNullOrWhiteSpace(response.CaseCode))
            {
                tsc.Add1DBarcode(250, 10, TscCommand.BARCODETYPE.Code128, 70, TscCommand.READABEL.Disable, TscCommand.ROTATION.Rotation0, response.CaseCode);
            }
            tsc.AddText(250, 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "箱号：" + response.CaseCode);
            if (!string.IsNullOrWhiteSpace(response.SyncBillId))
            {
                tsc.Add1DBarcode(250, 110, TscCommand.BARCODETYPE.Code128, 70, TscCommand.READABEL.Disable, TscCommand.ROTATION.Rotation0, response.SyncBillId);
            }
            tsc.AddText(250, 180, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "上游单号：" + response.SyncBillId);
            tsc.AddText(30, 230, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "收货单位");
            tsc.AddText(250, 230, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.CustomerName);
            // Each item gets a 35-dot barcode of its SKU at the row top plus 15, and its quantity
            // text at x 450 on the same y.
            for (int i = 0; i < response.caseList.Count; i++)
            {
                tsc.Add1DBarcode(30, headHeight + (lineHeight * i) + 15, TscCommand.BARCODETYPE.Code128, 35, TscCommand.READABEL.Eanbel, TscCommand.ROTATION.Rotation0, response.caseList[i].sku);
                tsc.AddText(450, headHeight + (lineHeight * i) + 15, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, response.caseList[i].qtynum);
            }
            // The footer sits 10 dots below the last item row, so it moves down by 90 for each
            // item.
            tsc.AddText(20, headHeight + detailHeight + 10, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "装箱时间：" + response.BillDate);
            tsc.AddText(350, headHeight + detailHeight + 10, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2, TscCommand.FONTMUL.Mul1, "分拣人：" + response.scanEmpName);
            //画线
            tsc.AddBar(5, 5, 565, 2);
            tsc.AddBar(5, 220, 565, 2);
            tsc.AddBar(5, 265, 565, 2);
            // These two rules frame the footer row, from headHeight+detailHeight down to 55 dots
            // below it.
            tsc.AddBar(5, headHeight + detailHeight, 565, 2);
            tsc.AddBar(5, headHeight + gridHeight + detailHeight, 565, 2);

            // The borders start at y 5, so their length subtracts 5 to end exactly on the bottom
            // rule.
            tsc.AddBar(5, 5, 2, headHeight + gridHeight + detailHeight - 5);
            tsc.AddBar(570, 5, 2, headHeight + gridHeight + detailHeight - 5);
            // This divider is only 45 dots long, covering just the customer row between y 220 and
            // 265.
            tsc.AddBar(220, 220, 2, 45);

            // The print, sound and send steps are the same as in the summary label.
            tsc.AddPrint(1, 1);
            tsc.AddSound(2, 100);
            Vector senddata1 = tsc.Command;
            byte[] result = senddata1.ToEnumerable<byte>().ToArray();
            string b = Base64.EncodeToString(result, 0);
            int rel;
            try
            {
                rel = mGpService.SendTscCommand(0, b);
                GpCom.ERROR_CODE r = GpCom.ERROR_CODE.Values()[rel];
                if (r != GpCom.ERROR_CODE.Success)
                {
                    MessageBox.ShowToastMessage(CurrentActivity, GpCom.GetErrorText(r), Android.Widget.ToastLength.Short);
                }
            }
            catch (RemoteException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// 芝柯XT4131A 汇总箱贴
        /// </summary>
        private int PrintCaseTotal_zhike(AlbelorDoGetCaseInfoRespose response)
        {
            // Fixed 580 by 590 page; the bottom rule at y 535 and the footer text at y 500 fit
            // within it.
            ZICOXPrinter.PageSetup(580, 590);
            ZICOXPrinter.DrawText(30, 30, "星辰物流配送中心", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 90, response.CKName, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 150, "序号：" + response.CaseSort, 3, 0, 1, false, false);
            if (!string.IsNullOrWhiteSpace(response.CaseCode))
            {
                // Barcode type 128 at 50 height, drawn only for a non-blank case code; the caption
                // is always drawn.
                ZICOXPrinter.DrawBarCode(250, 20, response.CaseCode, 128, false, 2, 50);
            }
            ZICOXPrinter.DrawText(250, 80, "箱号：" + response.CaseCode, 3, 0, 1, false, false);
            if (!string.IsNullOrWhiteSpace(response.SyncBillId))
            {
                ZICOXPrinter.DrawBarCode(250, 120, response.SyncBillId, 128, false, 2, 50);
            }
            ZICOXPrinter.DrawText(250, 180, "上游单号：" + response.SyncBillId, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 255, "收货单位", 3, 0, 1, false, false);
            // The customer name and, further down, the total use size 4 and sit about 10 dots
            // higher than their captions, unlike the other rows.
            ZICOXPrinter.DrawText(250, 245, response.CustomerName, 4, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 320, "BO承运商", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(250, 320, response.ShippingCode, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 365, "BO承运方式", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(250, 365, response.ShippingStyle, 3, 0, 1, false, false);

            ZICOXPrinter.DrawText(30, 435, "本箱总数", 3, 0, 1, false, false);
            // The sum follows the same Convert.ToInt32 rules: null adds 0, non-numeric text
            // throws, and an empty list shows 0.
            ZICOXPrinter.DrawText(250, 425, response.caseList.Sum(i => Convert.ToInt32(i.qtynum)).ToString(), 4, 0, 1, false, false);

            ZICOXPrinter.DrawText(20, 500, "装箱时间:" + response.BillDate, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(370, 500, "分拣人:" + response.scanEmpName, 3, 0, 1, false, false);

            // Each rule is 3 dots thick, with the start and end points given as x0, y0, x1, y1.
            ZICOXPrinter.DrawLine(3, 5, 5, 570, 5, true);
            // Unlike the TSC summary there is no rule at 265, so customer name and carrier share
            // one taller cell from y 220 to 310.
            ZICOXPrinter.DrawLine(3, 5, 220, 570, 220, true);
            ZICOXPrinter.DrawLine(3, 5, 310, 570, 310, true);
            ZICOXPrinter.DrawLine(3, 5, 355, 570, 355, true);
            ZICOXPrinter.DrawLine(3, 5, 400, 570, 400, true);
            ZICOXPrinter.DrawLine(3, 5, 490, 570, 490, true);
            ZICOXPrinter.DrawLine(3, 5, 535, 570, 535, true);


            ZICOXPrinter.DrawLine(3, 5, 5, 5, 535, true);
            ZICOXPrinter.DrawLine(3, 570, 5, 570, 535, true);
            // The column divider runs from y 220 to 490, covering every table row but the footer.
            ZICOXPrinter.DrawLine(3, 220, 220, 220, 490, true);

            ZICOXPrinter.Print(0, 0);
            // The status is queried after printing and read before Disconnect, so Print gets the
            // state that follows this job.
            ZICOXPrinter.PrinterStatus();
            var status = ZICOXPrinter.Status;
            // Disconnecting here means each Print call must reconnect, and it does so before
            // calling this method.
            ZICOXPrinter.Disconnect();
            return status;
        }

        /// <summary>
        /// 芝柯XT4131A 明细箱贴
        /// </summary>
        private int PrintCaseDetail_zhike(AlbelorDoGetCaseInfoRespose response)
        {
            // Same row geometry as the TSC detail label, but the page height is computed exactly
            // instead of in fixed pages.
            int headHeight = 265;
            int gridHeight = 55;
            int lineHeight = 90;
            int detailHeight = response.caseList.Count * lineHeight;
            // Page height is 265+55+90n+60: for 2 items that is 560, leaving 60 dots below the
            // footer rule.
            ZICOXPrinter.PageSetup(580, headHeight + gridHeight + detailHeight + 60);
            ZICOXPrinter.DrawText(30, 30, "星辰物流配送中心", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 90, response.CKName, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 150, "序号:" + response.CaseSort, 3, 0, 1, false, false);
            // The total is drawn at x 120 on the same line as the sequence number.
            ZICOXPrinter.DrawText(120, 150, "合计:" + response.caseList.Sum(i => Convert.ToInt32(i.qtynum)).ToString(), 3, 0, 1, false, false);
            if (!string.IsNullOrWhiteSpace(response.CaseCode))
            {
                ZICOXPrinter.DrawBarCode(250, 20, response.CaseCode, 128, false, 2, 50);
            }
            ZICOXPrinter.DrawText(250, 80, "箱号：" + response.CaseCode, 3, 0, 1, false, false);
            if (!string.IsNullOrWhiteSpace(response.SyncBillId))
            {
                ZICOXPrinter.DrawBarCode(250, 120, response.SyncBillId, 128, false, 2, 50);
            }
            ZICOXPrinter.DrawText(250, 180, "上游单号：" + response.SyncBillId, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(30, 230, "收货单位", 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(250, 230, response.CustomerName, 3, 0, 1, false, false);

            for (int i = 0; i < response.caseList.Count; i++)
            {
                // Each item gets an SKU barcode 35 high at row top plus 15, its quantity at x 450,
                // and the SKU as text 40 dots lower, inside its 90-dot row.
                ZICOXPrinter.DrawBarCode(30, headHeight + (lineHeight * i) + 15, response.caseList[i].sku, 128, false, 2, 35);
                ZICOXPrinter.DrawText(450, headHeight + (lineHeight * i) + 15, response.caseList[i].qtynum, 3, 0, 1, false, false);
                ZICOXPrinter.DrawText(30, headHeight + (lineHeight * i) + 55, response.caseList[i].sku, 3, 0, 1, false, false);
            }

            // The footer text is placed 10 dots into the footer row, so it moves down 90 for each
            // item.
            ZICOXPrinter.DrawText(20, headHeight + detailHeight + 10, "装箱时间:" + response.BillDate, 3, 0, 1, false, false);
            ZICOXPrinter.DrawText(370, headHeight + detailHeight + 10, "分拣人:" + response.scanEmpName, 3, 0, 1, false, false);

            ZICOXPrinter.DrawLine(3, 5, 5, 570, 5, true);
            ZICOXPrinter.DrawLine(3, 5, 220, 570, 220, true);
            // The rule at 265 closes the customer row and marks where item rows begin.
            ZICOXPrinter.DrawLine(3, 5, 265, 570, 265, true);


            // This rule is drawn even with an empty caseList; then it falls on y 265 again.
            ZICOXPrinter.DrawLine(3, 5, headHeight + detailHeight, 570, headHeight + detailHeight, true);
            ZICOXPrinter.DrawLine(3, 5, headHeight + gridHeight + detailHeight, 570, headHeight + gridHeight + detailHeight, true);


            // The side borders end at the bottom rule of the footer row, which moves with the item
            // count.
            ZICOXPrinter.DrawLine(3, 5, 5, 5, headHeight + gridHeight + detailHeight, true);
            ZICOXPrinter.DrawLine(3, 570, 5, 570, headHeight + gridHeight + detailHeight, true);
            // The divider covers only the customer row, so item rows have no column split.
            ZICOXPrinter.DrawLine(3, 220, 220, 220, 265, true);

            // Print, status read and disconnect follow the same order as in the summary label, and
            // the status value goes back to Print.
            ZICOXPrinter.Print(0, 0);
            ZICOXPrinter.PrinterStatus();
            var status = ZICOXPrinter.Status;
            ZICOXPrinter.Disconnect();
            return status;
        }
    }
}
