/*
 * Fetches packing-slip data for one bill and case from the server and prints it on whichever
 * printer kind the locally stored model names. For model "ZH-380" it builds one command stream
 * through the injected IGpService: line-based ESC text or a positioned TSC label, depending on the
 * command type the service reports for the printer index. For model "XT4131A" it connects a
 * Bluetooth printer at the stored address, draws a page, prints, reads back the status and
 * disconnects. Failures are reported only as toasts on the activity given to the constructor.
 */
using Android.App;
using Android.Content;
using Android.Graphics;

using Android.Views;
using Android.Widget;
using Com.Galrobex.Aidl;
using Com.Galrobex.Command;
using Java.Util;
using System;
using System.Linq;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core;
using ZpSDK.ZpSDK;

namespace WMS.APP.And
{
  /// <summary>
  /// Holds the activity and both printer handles for the life of one instance; Print can be called
  /// repeatedly because the Bluetooth path connects at the start of each call and disconnects at
  /// the end of the drawing step.
  /// </summary>
  public class LANRANIAPrintUtil
  {
    /// <summary>
    /// Target of every toast, and also handed to the Bluetooth printer wrapper in the constructor.
    /// </summary>
    private Activity CurrentActivity;
    /// <summary>
    /// Used only by the ZH-380 path; the constructor stores whatever is passed, so that path needs
    /// a non-null service.
    /// </summary>
    private IGpService mGpService = null;
    private ZpBluetoothPrinter ZICOXPrinter;
    /// <summary>
    /// Printer index passed to every IGpService call; defaults to 0.
    /// </summary>
    private int PrintIndex;
    public LANRANIAPrintUtil(Activity activity, IGpService mGpService, int mPrinterIndex = 0)
    {
      CurrentActivity = activity;
      this.mGpService = mGpService;      
      // The Bluetooth printer object is created here but not connected; Print connects it only
      // when the XT4131A model is selected.
      ZICOXPrinter = new ZpBluetoothPrinter(activity);
      PrintIndex = mPrinterIndex;
    }
    /// <summary>
    /// Blocks on the server call, since Execute returns the response directly, and only then picks
    /// a printer path.
    /// </summary>
    public void Print(string billId,string caseCode,string billType)
    {
      var client = new UserControlWebClient();
      var request = new LANRANIADoGetCaseInfoRequest()
      {
        billid = billId,
        casecode = caseCode,
        userid=HomeContext.CurrentUser.UserID,
        billType= billType
      };
      // InnerBody is set to the JSON of this same object, taken after the initializer has filled
      // its four fields, so the body carries them.
      request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
      var response = client.Execute(request);
      // Any flag other than the client's success constant, compared ignoring case, stops here with
      // a toast, so no printer is touched.
      if (!string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
      {
        MessageBox.ShowToastMessage(CurrentActivity, "获取箱贴信息失败", ToastLength.Short);
        return;
      }
      // The model string selects the path by exact, case-sensitive match; any other model falls
      // through both checks and prints nothing, with no message. The stored value must be non-null
      // for Equals to be called on it.
      string printModel = LocalInfoUtil.GetPrinterModel();
      if (printModel.Equals("ZH-380"))
      {
        // No connection step is made for this model; Print_jiabo talks to the service directly and
        // reports its own errors.
        Print_jiabo(response);
      }
      if (printModel.Equals("XT4131A"))
      {
        // An empty stored address stops the job with a prompt to connect the printer first.
        string printAddress = LocalInfoUtil.GetPrintAddress();
        if (string.IsNullOrEmpty(printAddress))
        {
          MessageBox.ShowToastMessage(CurrentActivity, string.Format("请先连接{0}蓝牙打印机", "芝柯"), ToastLength.Short);
          return;
        }
        if (!ZICOXPrinter.Connect(printAddress))
        {
          MessageBox.ShowToastMessage(CurrentActivity,"芝柯蓝牙打印机连接错误", ToastLength.Short);
          return;
        }//连接成功
        // Print_zhike returns the printer status read after printing; -1, 1 and 2 each get a long
        // toast, while any other value, including 0, shows nothing.
        int printStatus = -1;
        printStatus = Print_zhike(response);
        if (printStatus == -1)
        {
          MessageBox.ShowToastMessage(CurrentActivity, "获取状态异常", ToastLength.Long);
        }
        if (printStatus == 1)
        {
          MessageBox.ShowToastMessage(CurrentActivity, "缺纸", ToastLength.Long);
        }
        if (printStatus == 2)
        {
          MessageBox.ShowToastMessage(CurrentActivity, "开盖", ToastLength.Long);
        }                
      }
    }
    /// <summary>
    /// Builds one complete packing slip as a single command buffer and sends it in one service
    /// call. The command type the service reports for PrintIndex picks the format: ESC gets a
    /// flowing text receipt, anything else gets a TSC label with absolute coordinates whose height
    /// grows with the item count.
    /// </summary>
    private void Print_jiabo(LANRANIADoGetCaseInfoRespose response)
    {
      var status = mGpService.GetPrinterCommandType(PrintIndex);
      if (status == GpCom.ESC_COMMAND)
      {
        EscCommand esc = new EscCommand();
        // These raw bytes are queued ahead of the library's own initialize command, so the printer
        // receives both, in this order.
        byte[] cmd = new byte[] { 0x1b, 0x40 };
        esc.AddUserCommand(cmd);
        esc.AddInitializePrinter();
        // The title is printed at double width. Double strike is switched on here and nothing
        // below switches it off, so it stays on for the rest of the slip.
        esc.AddSetCharcterSize(EscCommand.WIDTH_ZOOM.Mul2, EscCommand.HEIGHT_ZOOM.Mul1);
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Center);
        esc.AddTurnDoubleStrikeOnOrOff(EscCommand.ENABLE.On);

        esc.AddText("装箱单");
        esc.AddPrintAndLineFeed();
        esc.AddPrintAndLineFeed();

        esc.AddSetCharcterSize(EscCommand.WIDTH_ZOOM.Mul1, EscCommand.HEIGHT_ZOOM.Mul1);
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Left);
        esc.AddText("客户：" + response.CustomerName + "    箱号：" + response.CaseSort);
        esc.AddPrintAndLineFeed();
        esc.AddText("联系人：" + response.ReceiverName);
        esc.AddPrintAndLineFeed();
        esc.AddText("电话：" + response.ReceiverMobile);
        esc.AddPrintAndLineFeed();
        esc.AddText("地址：" + response.ReceiverAddress);
        esc.AddPrintAndLineFeed();
        esc.AddText("日期：" + response.BillDate);
        esc.AddPrintAndLineFeed();
        esc.AddText("发货仓库：" + response.CKName);
        esc.AddPrintAndLineFeed();
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Center);
        esc.AddText("---------------------------------------");
        esc.AddPrintAndLineFeed();
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Left);
        // Column headings sit at positions 20, 100, 240, 400 and 510, slightly right of the data
        // columns used below at 10, 90, 200, 350 and 510.
        esc.AddSetAbsolutePrintPosition(20);
        esc.AddText("大类");
        esc.AddSetAbsolutePrintPosition(100);
        esc.AddText("款号");
        esc.AddSetAbsolutePrintPosition(240);
        esc.AddText("条码");
        esc.AddSetAbsolutePrintPosition(400);        
        esc.AddText("品名");
        esc.AddSetAbsolutePrintPosition(510);
        esc.AddText("数量");
        esc.AddPrintAndLineFeed();
        for (int i = 0; i < response.caseList.Count; i++)
        {
          // Each field has a fixed column width in characters: category 2, style code 8, barcode
          // 11, name 6. When all four fit, the item takes one line; otherwise it takes exactly
          // two. Every field read here must be non-null, since its Length is taken directly.
          if (response.caseList[i].categoryName.Length <= 2
            && response.caseList[i].StyleCode.Length <= 8
            && response.caseList[i].sku.Length <= 11
            && response.caseList[i].StyleName.Length <= 6)
          {
            esc.AddSetAbsolutePrintPosition(10);
            esc.AddText(response.caseList[i].categoryName);
            esc.AddSetAbsolutePrintPosition(90);
            esc.AddText(response.caseList[i].StyleCode);
            esc.AddSetAbsolutePrintPosition(200);
            esc.AddText(response.caseList[i].sku);
            esc.AddSetAbsolutePrintPosition(350);
            esc.AddText(response.caseList[i].StyleName);
            esc.AddSetAbsolutePrintPosition(510);
            esc.AddText(response.caseList[i].qtynum);
            esc.AddPrintAndLineFeed();
          }
          else
          {
            // Overflow layout: the first line holds each field cut to its width plus the quantity,
            // and the second line holds whatever lies past that width, in the same column.
            // Example: a 13-character barcode prints 11 characters on line one and the last 2 on
            // line two. The remainder is not limited again.
            esc.AddSetAbsolutePrintPosition(10);
            if (response.caseList[i].categoryName.Length <= 2)
            {
              esc.AddText(response.caseList[i].categoryName);
            }
            else
            {
              esc.AddText(response.caseList[i].categoryName.Substring(0, 2));
            }
            esc.AddSetAbsolutePrintPosition(90);
            if (response.caseList[i].StyleCode.Length <= 8)
            {
              esc.AddText(response.caseList[i].StyleCode);
            }
            else
            {
              esc.AddText(response.caseList[i].StyleCode.Substring(0, 8));
            }
            esc.AddSetAbsolutePrintPosition(200);
            if (response.caseList[i].sku.Length <= 11)
            {
              esc.AddText(response.caseList[i].sku);
            }
            else
            {
              esc.AddText(response.caseList[i].sku.Substring(0, 11));
            }
            esc.AddSetAbsolutePrintPosition(350);
            if (response.caseList[i].StyleName.Length <= 6)
            {
              esc.AddText(response.caseList[i].StyleName);
            }
            else
            {
              esc.AddText(response.caseList[i].StyleName.Substring(0, 6));
            }
            esc.AddSetAbsolutePrintPosition(510);
            esc.AddText(response.caseList[i].qtynum);
            esc.AddPrintAndLineFeed();

            // Only fields that overflowed get text on the second line; the line feed below is
            // still issued when some fields were short.
            if (response.caseList[i].categoryName.Length > 2)
            {
              esc.AddSetAbsolutePrintPosition(10);
              esc.AddText(response.caseList[i].categoryName.Substring(2));
            }
            if (response.caseList[i].StyleCode.Length > 8)
            {
              esc.AddSetAbsolutePrintPosition(90);
              esc.AddText(response.caseList[i].StyleCode.Substring(8));
            }
            if (response.caseList[i].sku.Length > 11)
            {
              esc.AddSetAbsolutePrintPosition(200);
              esc.AddText(response.caseList[i].sku.Substring(11));
            }
            if (response.caseList[i].StyleName.Length > 6)
            {
              esc.AddSetAbsolutePrintPosition(350);
              esc.AddText(response.caseList[i].StyleName.Substring(6));
            }
            esc.AddPrintAndLineFeed();
          }                          
        }
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Center);
        esc.AddText("---------------------------------------");
        esc.AddPrintAndLineFeed();
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Left);
        esc.AddSetAbsolutePrintPosition(200);
        esc.AddText("合计");
        esc.AddSetAbsolutePrintPosition(510);
        // The total is the sum of each item's qtynum passed through ConvertInt32 with 0 as its
        // argument, while the per-item rows print the qtynum strings as received.
        esc.AddText(response.caseList.Sum(i => i.qtynum.ConvertInt32(0)).ToString());
        esc.AddPrintAndLineFeed();
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Center);
        esc.AddText("---------------------------------------");
        esc.AddPrintAndLineFeed();
        esc.AddSelectJustification(EscCommand.JUSTIFICATION.Left);
        esc.AddText("扫描人：" + response.scanEmpName);
        esc.AddPrintAndLineFeed();
        esc.AddText("出库单号：" + response.OutBillId);
        esc.AddPrintAndLineFeed();
        esc.AddText("通知单号：" + response.NoteBillId);
        esc.AddPrintAndLineFeed();
        esc.AddPrintAndLineFeed();

        esc.AddPrintAndLineFeed();

        // The command Vector is flattened to bytes and Base64-encoded because the service takes
        // the stream as a string.
        Vector v = esc.Command;
        byte[] vbytes = v.ToEnumerable<byte>().ToArray();
        var value = Android.Util.Base64.EncodeToString(vbytes, 0);
        try
        {
          var result = mGpService.SendEscCommand(PrintIndex, value);
          // The service's integer result is used as an index into the ERROR_CODE values; any code
          // other than Success is shown as the library's error text.
          GpCom.ERROR_CODE error = Com.Galrobex.Command.GpCom.ERROR_CODE.Values()[result];
          if (error != Com.Galrobex.Command.GpCom.ERROR_CODE.Success)
          {
            MessageBox.ShowToastMessage(CurrentActivity, Com.Galrobex.Command.GpCom.GetErrorText(error), ToastLength.Short);
          }
        }
        catch (Android.OS.RemoteException e)
        {
          e.PrintStackTrace();
          MessageBox.ShowToastMessage(CurrentActivity, "打印异常", ToastLength.Short);
        }
      }
      else
      {
        // Layout constants for the label: item rows start at y=350 and each takes 65 units, so
        // HeightRow is the height of the table body. The label size grows by 10 per item: three
        // items give 70 + 30 = 100.
        int CaseTop = 350;
        int RowTop = 65;
        int HeightRow = response.caseList.Count * RowTop;
        int size_height = 70 + 10 * response.caseList.Count;

        TscCommand tsc = new TscCommand();        
        tsc.AddSize(80, size_height);
        tsc.AddGap(3);
        tsc.AddDirection(TscCommand.DIRECTION.Forward, TscCommand.MIRROR.Normal);
        tsc.AddReference(2, 2);
        // Raw command text is passed through unchanged with its own CRLF line end, before the
        // buffer is cleared and drawing begins.
        tsc.AddUserCommand("SET TEAR ON\r\n");
        tsc.AddCls();
        tsc.AddText(200, 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul2,TscCommand.FONTMUL.Mul1, "装箱单");
        tsc.AddText(5, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "客户：");
        // The customer name is split at 8 characters: the first 8 go on y=90 and all the rest on
        // y=120, between the 90 and 150 lines.
        if (response.CustomerName.Length <= 8)
        {
          tsc.AddText(90, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.CustomerName);
        }
        else
        {
          tsc.AddText(90, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.CustomerName.Substring(0, 8));
          tsc.AddText(90, 120, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.CustomerName.Substring(8));
        }        
        tsc.AddText(320, 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "箱号：" + response.CaseSort);
        tsc.AddText(5, 150, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "联系人：" + response.ReceiverName);
        tsc.AddText(5, 180, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "电话：" + response.ReceiverMobile);
        tsc.AddText(5, 210, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "地址：" + response.ReceiverAddress);
        tsc.AddText(5, 240, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "日期：" + response.BillDate);
        tsc.AddText(5, 270, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "发货仓库：" + response.CKName);

        tsc.AddText(20, 310, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "大类");
        tsc.AddText(100, 310, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "款号");
        tsc.AddText(240, 310, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "条码");
        tsc.AddText(400, 310, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "品名");
        tsc.AddText(510, 310, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "数量");
        int top = 0;
        for (int i = 0; i < response.caseList.Count;i++)
        {
          // Row i starts at 350 + 65·i, and the second line of a split field goes 30 below that,
          // inside the 65-unit row. Example: three items give rows at 350, 415 and 480.
          top = CaseTop + RowTop * i;
          if (response.caseList[i].categoryName.Length <= 2)
          {
            tsc.AddText(10, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].categoryName);
          }
          else
          {
            tsc.AddText(10, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].categoryName.Substring(0,2));
            // Category keeps at most 4 characters over two lines: 2 on the first, then either the
            // rest or, when longer than 4, only the next 2; later characters are dropped.
            if (response.caseList[i].categoryName.Length <= 4)
            {
              tsc.AddText(10, top+30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].categoryName.Substring(2));
            }
            else
            {
              tsc.AddText(10, top + 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].categoryName.Substring(2,2));
            }
          }

          // Style code and barcode split at 8 and 11 characters, and their second line takes all
          // the remaining characters.
          if (response.caseList[i].StyleCode.Length <= 8)
          {
            tsc.AddText(90, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleCode);
          }
          else
          {
            tsc.AddText(90, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleCode.Substring(0,8));
            tsc.AddText(90, top+30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleCode.Substring(8));
          }

          if (response.caseList[i].sku.Length <= 11)
          {
            tsc.AddText(200, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].sku);
          }
          else
          {
            tsc.AddText(200, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].sku.Substring(0,11));
            tsc.AddText(200, top + 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].sku.Substring(11));
          }

          if (response.caseList[i].StyleName.Length <= 6)
          {
            tsc.AddText(350, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleName);
          }
          else
          {
            tsc.AddText(350, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleName.Substring(0,6));
            // Name keeps at most 12 characters, 6 per line; anything past 12 is dropped.
            if (response.caseList[i].StyleName.Length <= 12)
            {
              tsc.AddText(350, top + 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleName.Substring(6));
            }
            else
            {
              tsc.AddText(350, top + 30, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].StyleName.Substring(6,6));
            }            
          }
          tsc.AddText(510, top, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, response.caseList[i].qtynum);
          // A horizontal rule closes every row at its bottom edge, top + 65.
          tsc.AddBar(5, top + RowTop, 565, 1);
        }
        // Footer rows are placed relative to the table end, CaseTop + HeightRow. With three items
        // that is 545, so the total sits at 555, its closing rule at 585 and the three signature
        // lines at 605, 635 and 665.
        tsc.AddText(200, CaseTop + HeightRow + 10, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "合计");
        tsc.AddText(510, CaseTop + HeightRow + 10, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1,response.caseList.Sum(i => i.qtynum.ConvertInt32(0)).ToString());
        tsc.AddText(5, CaseTop + HeightRow + 60, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "扫描人：" + response.scanEmpName);
        tsc.AddText(5, CaseTop + HeightRow + 90, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "出库单号：" + response.OutBillId);
        tsc.AddText(5, CaseTop + HeightRow + 120, TscCommand.FONTTYPE.SimplifiedChinese, TscCommand.ROTATION.Rotation0, TscCommand.FONTMUL.Mul1, TscCommand.FONTMUL.Mul1, "通知单号：" + response.NoteBillId);
        // Fixed rules at 300 and 340 frame the heading row; the third rule closes the total row.
        tsc.AddBar(5, 300, 565, 1);
        tsc.AddBar(5, 340, 565, 1);
        tsc.AddBar(5, CaseTop + HeightRow + 40, 565, 1);

        // All vertical bars start at y=300. The ones at 5, 500 and 570 have length CaseTop +
        // HeightRow - 260 and end at the total rule. The inner three at 80, 190 and 340 are 40
        // shorter and stop at the last row rule, so in the total row only the quantity column is
        // divided off. With three items the lengths are 285 and 245, ending at 585 and 545.
        tsc.AddBar(5, 300, 1, CaseTop + HeightRow - 260);
        tsc.AddBar(80, 300, 1, CaseTop + HeightRow - 300);
        tsc.AddBar(190, 300, 1, CaseTop + HeightRow - 300);
        tsc.AddBar(340, 300, 1, CaseTop + HeightRow - 300);
        tsc.AddBar(500, 300, 1, CaseTop + HeightRow - 260);
        tsc.AddBar(570, 300, 1, CaseTop + HeightRow - 260);

        // Print and sound are queued last, after every drawing command.
        tsc.AddPrint(1, 1);
        tsc.AddSound(2, 100);
        Vector v = tsc.Command;
        Byte[] b = v.ToEnumerable<byte>().ToArray();
        var value = Android.Util.Base64.EncodeToString(b, 0);
        try
        {
          // Sent as TSC rather than ESC; the result is decoded the same way as in the ESC branch.
          var result = mGpService.SendTscCommand(PrintIndex, value);
          GpCom.ERROR_CODE error = Com.Galrobex.Command.GpCom.ERROR_CODE.Values()[result];
          if (error != Com.Galrobex.Command.GpCom.ERROR_CODE.Success)
          {
            MessageBox.ShowToastMessage(CurrentActivity, Com.Galrobex.Command.GpCom.GetErrorText(error), ToastLength.Short);
          }
        }
        catch (Android.OS.RemoteException e)
        {
          e.PrintStackTrace();
          MessageBox.ShowToastMessage(CurrentActivity, "打印异常", ToastLength.Short);
        }
      }
    }   
    /// <summary>
    /// Draws the same slip layout on the Bluetooth printer in its own page coordinates, prints it,
    /// reads the status and disconnects. Print must have connected first; the return value is
    /// Status as read right after PrinterStatus.
    /// </summary>
    private int Print_zhike(LANRANIADoGetCaseInfoRespose response)
    {
      int CaseTop = 350;
      int CaseBootom = 150;
      int RowTop = 65;
      int HeightRow = response.caseList.Count * RowTop;
      
      // Page height adds 150 below the table plus 60 more. With three items that is 350 + 150 +
      // 195 + 60 = 755, past the last footer line at 665.
      ZICOXPrinter.PageSetup(580, CaseTop + CaseBootom + HeightRow + 60);

      ZICOXPrinter.DrawText(200,30,"装箱单", 4,0, 0,false, false );
      ZICOXPrinter.DrawText(5, 90, "客户：", 3, 0, 0, false, false);
      // This call and the item cells use the overload that takes a width and height box; no
      // characters are cut from these values here, unlike in the ESC and TSC branches.
      ZICOXPrinter.DrawText(90, 90, 300, 70, response.CustomerName, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(320, 90, "箱号：" + response.CaseSort, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, 150, "联系人：" + response.ReceiverName, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, 180, "电话：" + response.ReceiverMobile, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, 210, "地址：" + response.ReceiverAddress, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, 240, "日期：" + response.BillDate, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, 270, "发货仓库：" + response.CKName, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(20, 310, "大类", 3, 0, 1, false, false);
      ZICOXPrinter.DrawText(100, 310, "款号", 3, 0, 1, false, false);
      ZICOXPrinter.DrawText(240, 310, "条码", 3, 0, 1, false, false);
      ZICOXPrinter.DrawText(400, 310, "品名", 3, 0, 1, false, false);
      ZICOXPrinter.DrawText(510, 310, "数量", 3, 0, 1, false, false);
      int top = 0;
      for (int i = 0; i < response.caseList.Count; i++)
      {
        // Same row geometry as the TSC label: 350 + 65·i, with a rule at the bottom of each row.
        top = CaseTop + RowTop * i;
        ZICOXPrinter.DrawText(10,top,100,80,response.caseList[i].categoryName, 3, 0, 0, false, false);
        ZICOXPrinter.DrawText(90, top,280,80, response.caseList[i].StyleCode, 3, 0, 0, false, false);
        ZICOXPrinter.DrawText(200, top,380,80, response.caseList[i].sku, 3, 0, 0, false, false);
        ZICOXPrinter.DrawText(350, top,200,80, response.caseList[i].StyleName, 3, 0, 0, false, false);
        // Quantity has no box and is drawn as received.
        ZICOXPrinter.DrawText(510, top, response.caseList[i].qtynum, 3, 0, 0, false, false);
        ZICOXPrinter.DrawLine(1, 5, top + RowTop, 570, top + RowTop, true);
      }
      ZICOXPrinter.DrawText(200, CaseTop + HeightRow + 10, "合计", 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(510, CaseTop + HeightRow + 10, response.caseList.Sum(i => i.qtynum.ConvertInt32(0)).ToString(), 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, CaseTop + HeightRow + 60, "扫描人：" + response.scanEmpName, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, CaseTop + HeightRow + 90, "出库单号：" + response.OutBillId, 3, 0, 0, false, false);
      ZICOXPrinter.DrawText(5, CaseTop + HeightRow + 120, "通知单号：" + response.NoteBillId, 3, 0, 0, false, false);
      ZICOXPrinter.DrawLine(1, 5, 300, 570, 300, true);
      ZICOXPrinter.DrawLine(1, 5, 340, 570, 340, true);
      ZICOXPrinter.DrawLine(1, 5, CaseTop + HeightRow + 40, 570, CaseTop + HeightRow + 40, true);

      // Verticals end at different depths, as in the TSC label. The lines at 5, 500 and 570 reach
      // the total rule at CaseTop + HeightRow + 40, and the three inner lines stop at the last row
      // rule.
      ZICOXPrinter.DrawLine(1, 5, 300, 5, CaseTop + HeightRow + 40, true);
      ZICOXPrinter.DrawLine(1, 80, 300, 80, CaseTop + HeightRow, true);
      ZICOXPrinter.DrawLine(1, 190, 300, 190, CaseTop + HeightRow, true);
      ZICOXPrinter.DrawLine(1, 340, 300, 340, CaseTop + HeightRow, true);
      ZICOXPrinter.DrawLine(1, 500, 300, 500, CaseTop + HeightRow+40, true);
      ZICOXPrinter.DrawLine(1, 570, 300, 570, CaseTop + HeightRow + 40, true);

      // Status is queried only after printing, so a paper or cover problem reported to the caller
      // refers to the state after this job was sent.
      ZICOXPrinter.Print(0, 0);
      ZICOXPrinter.PrinterStatus();
      int printStatus = ZICOXPrinter.Status;
      // The connection opened in Print is closed before the status is returned.
      ZICOXPrinter.Disconnect();
      return printStatus;
    }
  }
}
