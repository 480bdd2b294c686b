/*
 * Builds the option lists shown in spinner-style dropdowns by querying the server once per call.
 * Each method creates a new UserControlWebClient and fills a request with values from
 * HomeContext.CurrentUser, such as warehouse code, HZID or UserID, so that user must be set first.
 * It stores the request's own JSON in InnerBody, executes it and maps each returned row to a
 * MySpinnerConver code/text pair. Some methods move rows flagged as default to the front, and some
 * put a prompt row with code "-1" first. When the flag is not success, most return one "-1" prompt
 * row, while GetSHZCKWListInfoList and GetMoveReasonInfoList return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WMS.App.ApiClient.UserControl {
    /// <summary>
    /// Stateless helper. Nothing is cached, so every call makes a fresh round trip, and two calls
    /// may return different lists if server data changed in between.
    /// </summary>
    public static class UCGetAdaperListUtil {
        /// <summary>
        /// Returns courier companies for the current warehouse (ckid) and owner (hzid). On success
        /// a prompt row with code "-1" comes first, so a server list of 3 companies gives 4 entries
        /// with index 0 being the prompt.
        /// </summary>
        public static List<MySpinnerConver> GetShippingCodeList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            // A new client is created per call and is not shared with any other method here.
            var webClient = new UserControlWebClient();
            var request = new UCGetShippingCodeRequest() {
                ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzid = WMS.APP.Core.HomeContext.CurrentUser.HZID
            };
            // InnerBody is assigned only after ckid and hzid are set, so the serialized body
            // already holds them. Moving this line above the initializer would send a body without
            // the warehouse and owner values.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            // The flag comparison ignores letter case, so a flag that differs from
            // RESPONSE_FLAG_SUCCESS only in case still takes the success path.
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Inserting at index 0 changes the response's own list, not a copy. The loop below
                // then emits the prompt first, and its "-1" code marks it as not being a real
                // company.
                response.shippingcodelist.Insert(0,
                    new GetShippingCodeListInfo {
                        shippingcode = "-1",
                        shippingname = "请选择快递公司"
                    });
                foreach (var item in response.shippingcodelist) {
                    result.Add(new MySpinnerConver {
                        code = item.shippingcode,
                        text = item.shippingname
                    });
                }
                return result;
            }
            // Failure path: the list holds only the same "-1" prompt row used on success, so the
            // spinner's first entry looks the same whether or not the call worked.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请选择快递公司"
            });
            return result;
        }

        /// <summary>
        /// Same flow as GetShippingCodeList, for logistics companies: a "-1" prompt row first on
        /// success, and only that row on failure.
        /// </summary>
        public static List<MySpinnerConver> GetLogisticsCompaniesList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetLogisticsCompaniesRequest() {
                ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzid = WMS.APP.Core.HomeContext.CurrentUser.HZID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // The prompt row is inserted into the response list before mapping, so it becomes
                // result[0] and the server rows follow in their original order.
                response.LogisticsCompanieslist.Insert(0,
                    new GetLogisticsCompaniesListInfo {
                        LogisticsCompaniesCode = "-1",
                        LogisticsCompaniesName = "请选择物流公司"
                    });
                foreach (var item in response.LogisticsCompanieslist) {
                    result.Add(new MySpinnerConver {
                        code = item.LogisticsCompaniesCode,
                        text = item.LogisticsCompaniesName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请选择物流公司"
            });
            return result;
        }


        /// <summary>
        /// Returns storage locations for a given bill: noteBillId and billType are sent along with
        /// the current warehouse and owner. Unlike most methods here, it adds no prompt row on
        /// either path.
        /// </summary>
        public static List<MySpinnerConver> GetSHZCKWListInfoList(string noteBillId, string billType) {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetSHZCKWRequest() {
                ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzid = WMS.APP.Core.HomeContext.CurrentUser.HZID,
                noteBillId = noteBillId,
                billType = billType
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // OrderByDescending on isdefault puts rows with the higher value first, such as
                // true before false or 1 before 0, so the default location becomes the preselected
                // first entry. The sort is stable, so rows with equal isdefault keep the server's
                // order.
                foreach (var item in response.zckwlist.OrderByDescending(bu => bu.isdefault)) {//绑定移入库位
                    result.Add(new MySpinnerConver {
                        code = item.kwcode,
                        text = item.kwname
                    });
                }
                return result;
            }
            // Failure returns an empty list rather than a "-1" row, so callers get zero entries
            // and must handle an empty spinner.
            return result;
        }

        /// <summary>
        /// Lists the warehouses available to the current user. With currentWareHouse true, the
        /// user's working warehouse is placed first no matter what the server marks as default.
        /// </summary>
        public static List<MySpinnerConver> GetWareHouseList(bool currentWareHouse = false) {
            // The working warehouse code is read once up front. Both the first-row lookup and the
            // skip check in the loop compare against this same value.
            string ckId = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode;
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            // Only the user id is sent. The warehouse list depends on the user, not on the current
            // warehouse or owner.
            var request = new UCGetWareHouseRequest() {
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Default mode: all warehouses are listed with default-flagged ones first, and the
                // working warehouse gets no special place.
                if (!currentWareHouse) {
                    foreach (var item in response.warehouselist.OrderByDescending(bu => bu.isDefault)) {
                        result.Add(new MySpinnerConver {
                            code = item.whId,
                            text = item.whName
                        });
                    }
                } else {
                    // The working warehouse always becomes row 0, even if the server list lacks
                    // it. Its name is looked up ignoring case, and if no row matches, the code
                    // itself is shown as the text. Example: ckId "wh01" with a server row
                    // "WH01"/"Main" gives code "wh01", text "Main"; with no match it gives code
                    // "wh01", text "wh01".
                    result.Add(new MySpinnerConver {
                        code = ckId,
                        text = response.warehouselist.FirstOrDefault(x => x.whId.Equals(ckId, StringComparison.InvariantCultureIgnoreCase))?.whName ?? ckId
                    });
                    foreach (var item in response.warehouselist.OrderByDescending(bu => bu.isDefault)) {
                        // Skips the working warehouse so it is not listed twice, using the same
                        // case-insensitive test as the lookup. Example: server rows A (default),
                        // B, C with current B give B, A, C.
                        if (!item.whId.Equals(ckId, StringComparison.InvariantCultureIgnoreCase)) {
                            result.Add(new MySpinnerConver {
                                code = item.whId,
                                text = item.whName
                            });
                        }
                    }
                }
                return result;
            }
            // Failure returns a single "-1" prompt row, also in currentWareHouse mode, so row 0 is
            // then not the working warehouse.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置仓库"
            });
            return result;
        }

        /// <summary>
        /// Lists the owners (hz) available to the current user, with default-flagged ones first. No
        /// prompt row is added on success.
        /// </summary>
        public static List<MySpinnerConver> GetHZInfoList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetHZRequest() {
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Stable descending sort on isDefault: default owners lead and the rest keep
                // server order.
                foreach (var item in response.hzlist.OrderByDescending(bu => bu.isDefault)) {
                    result.Add(new MySpinnerConver {
                        code = item.hzId,
                        text = item.hzName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置货主"
            });
            return result;
        }
        /// <summary>
        /// Sends the same request as GetHZInfoList but builds a list with an extra "all" row first
        /// and keeps server order, with no default sorting.
        /// </summary>
        public static List<MySpinnerConver> GetHZInfoKCList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetHZRequest() {
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // The "all" row uses an empty code rather than "-1", so it differs from the
                // failure row below. A caller can tell "all owners selected" apart from "list
                // could not be loaded".
                result.Add(new MySpinnerConver {
                    code = "",
                    text = "全部"
                });
                // Rows are taken in server order. The default flag is ignored here, unlike
                // GetHZInfoList.
                foreach (var item in response.hzlist) {
                    result.Add(new MySpinnerConver {
                        code = item.hzId,
                        text = item.hzName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置货主"
            });
            return result;
        }

        /// <summary>
        /// Lists line codes for the current user. On success a "-1" prompt row is inserted first;
        /// on failure the single "-1" row uses a different prompt text.
        /// </summary>
        public static List<MySpinnerConver> GetLineCodeList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetLineCodeRequest() {
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Mutates the response list so that the prompt row leads the mapped result.
                response.linecodelist.Insert(0,
                    new GetLineCodeListInfo {
                        lineCode = "-1",
                        lineName = "请选择线路"
                    });
                foreach (var item in response.linecodelist) {
                    result.Add(new MySpinnerConver {
                        code = item.lineCode,
                        text = item.lineName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置线路"
            });
            return result;
        }

        /// <summary>
        /// The request carries no user, warehouse or owner values, so the list is the same for
        /// every user. Rows are mapped in server order with no prompt row on success.
        /// </summary>
        public static List<MySpinnerConver> GetYWLXList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetYWLXRequest();
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.ywlxInfolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置移位类型"
            });
            return result;
        }

        /// <summary>
        /// Same shape as GetYWLXList, for PandType/PandTypeName rows: no request parameters, server
        /// order, and a "-1" row only on failure.
        /// </summary>
        public static List<MySpinnerConver> GetPDLXList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetPDLXRequest();
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.pdlxInfolist) {
                    result.Add(new MySpinnerConver {
                        code = item.PandType,
                        text = item.PandTypeName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置盘点类型"
            });
            return result;
        }

        /// <summary>
        /// Lists locations for a business type. ckid can be passed in to query another warehouse,
        /// while the owner always comes from the current user. billid and customerId are forwarded
        /// unchanged, and both default to empty strings.
        /// </summary>
        public static List<MySpinnerConver> GetJHKWInfoList(WMS.APP.Core.Common.JHKWBizTypeEnum biztype, string ckid = "", string billid = "", string customerId="") {
            // IsNullOrEmpty treats both null and "" as "not given", so either falls back to the
            // user's working warehouse.
            if (string.IsNullOrEmpty(ckid))
                ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode;
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            // The enum is sent as its underlying int value, so reordering or renumbering
            // JHKWBizTypeEnum members changes what the server receives. customerId is sent in the
            // customerId_WA0108 field.
            var request = new UCGetJHKWRequest() {
                ckId = ckid,
                hzId = WMS.APP.Core.HomeContext.CurrentUser.HZID,
                biztype = (int)biztype,
                billId = billid,
                customerId_WA0108 = customerId
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Stable descending sort puts default-flagged locations first, making the default
                // the spinner's initial selection.
                foreach (var item in response.jhkwlist.OrderByDescending(bu => bu.isDefault)) {
                    result.Add(new MySpinnerConver {
                        code = item.kwCode,
                        text = item.kwName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置交换库位"
            });
            return result;
        }

        /// <summary>
        /// Lists move reasons. The request has no parameters, so the list is the same for every
        /// user.
        /// </summary>
        public static List<MySpinnerConver> GetMoveReasonInfoList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetMoveReasonRequest();
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Default-flagged reasons come first. Ties keep server order because
                // OrderByDescending is stable.
                foreach (var item in response.moveReasonlist.OrderByDescending(bu => bu.isDefault)) {
                    result.Add(new MySpinnerConver {
                        code = item.reasonId,
                        text = item.reasonDesc
                    });
                }
                return result;
            }
            // Failure returns an empty list with no prompt row, like GetSHZCKWListInfoList.
            return result;
        }

        /// <summary>
        /// Lists box-code rules for the current warehouse and owner, with the default rule first.
        /// </summary>
        public static List<MySpinnerConver> GetCaseRuleInfoList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetCaseRuleRequest() {
                ckid = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzid = WMS.APP.Core.HomeContext.CurrentUser.HZID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Sorting on isdefault (lower-case) puts the default rule at index 0.
                foreach (var item in response.caserulelist.OrderByDescending(bu => bu.isdefault)) {
                    result.Add(new MySpinnerConver {
                        code = item.rulecode,
                        text = item.rulename
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置箱码规则"
            });
            return result;
        }

        /// <summary>
        /// Lists customers for the current warehouse, owner and user. On success the rows are
        /// mapped in server order without a prompt row, so the first real customer is preselected.
        /// </summary>
        public static List<MySpinnerConver> GetCustomerInfoList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetCustomerRequest() {
                ckId = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzId = WMS.APP.Core.HomeContext.CurrentUser.HZID,
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.customerlist) {
                    result.Add(new MySpinnerConver {
                        code = item.customerCode,
                        text = item.customerName
                    });
                }
                return result;
            }
            // Failure gives only a "-1" prompt row.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请选择客户"
            });
            return result;
        }

        /// <summary>
        /// Lists suppliers for the current warehouse, owner and user. Both paths give the same "-1"
        /// prompt row first, so index 0 is never a real supplier.
        /// </summary>
        public static List<MySpinnerConver> GetProvideInfoList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetProvideRequest() {
                ckId = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                hzId = WMS.APP.Core.HomeContext.CurrentUser.HZID,
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Insertion happens before mapping: with 5 suppliers returned, the result has 6
                // entries and real suppliers sit at indexes 1 to 5.
                response.providelist.Insert(0,
                   new GetProvideListInfo {
                       provideCode = "-1",
                       provideName = "请选择供应商"
                   });
                foreach (var item in response.providelist) {
                    result.Add(new MySpinnerConver {
                        code = item.provideCode,
                        text = item.provideName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请选择供应商"
            });
            return result;
        }

        /// <summary>
        /// Lists upstream warehouses for the current user, optionally filtered to one warehouse id.
        /// The filtering is done on the client after the full list arrives, not on the server.
        /// </summary>
        public static List<MySpinnerConver> GetOrigWareHouseList(string CKID = "") {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetOrigWareHouseRequest() {
                userId = WMS.APP.Core.HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            // On success with a CKID given but no matching rows, the result is empty rather than
            // holding a prompt row.
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.origwarehouselist) {
                    // A null or empty CKID means no filter: every row is added. A non-empty CKID
                    // keeps only rows whose CKID matches.
                    if (!string.IsNullOrEmpty(CKID)) {
                        // The match ignores case: CKID "wh01" keeps rows whose CKID is "WH01" and
                        // drops "WH02".
                        if (string.Equals(item.CKID, CKID, StringComparison.OrdinalIgnoreCase)) {
                            result.Add(new MySpinnerConver {
                                code = item.origWHID,
                                text = item.whName
                            });
                        }
                    } else {
                        result.Add(new MySpinnerConver {
                            code = item.origWHID,
                            text = item.whName
                        });
                    }
                }
                return result;
            }
            // Failure gives a single "-1" prompt row whether or not a CKID filter was passed.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置上游仓库"
            });
            return result;
        }

        /// <summary>
        /// Lists split strategies. The request always sends the same fixed flags, with
        /// isBuHuoDefault true and the two B2B flags false.
        /// </summary>
        public static List<MySpinnerConver> GetSplitStrategyList() {
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            var webClient = new UserControlWebClient();
            var request = new UCGetSplitStrategyRequest() { isB2BDefault = false, isB2BWavDefault = false, isBuHuoDefault = true };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Rows are mapped in server order. No default sorting is done here, so any
                // ordering comes from the server.
                foreach (var item in response.ssInfolist) {
                    result.Add(new MySpinnerConver {
                        code = item.StrategyID,
                        text = item.StrategyName
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置分单策略"
            });
            return result;
        }
        /// <summary>
        /// 获取入库作业类型列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetRKYWLXList() {
            // Lists inbound business types for the current warehouse. Only CKID is sent, with no
            // owner or user.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetTBRKYWLXRequest request = new UCGetTBRKYWLXRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                // Each CodeId/CodeDesc row becomes one entry, in server order.
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            // Failure gives a single "-1" prompt row.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置业务类型"
            });
            return result;
        }

        /// <summary>
        /// 获取入库收货方式列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetRKSHFSList(string rkywlx = "") {
            // Lists receiving methods for the current warehouse, narrowed by rkywlx. When rkywlx
            // is omitted, an empty string is sent, and how the server reads it decides the rows
            // returned.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            // Only the warehouse and rkywlx are sent. The owner and user do not affect this list.
            UCGetTBRKSHFSRequest request = new UCGetTBRKSHFSRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode,
                rkywlx = rkywlx
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置收货方式"
            });
            return result;
        }

        /// <summary>
        /// 获取入库合并规则列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetRKHBGZList() {
            // Lists inbound merge rules for the current warehouse. It follows the same CKID-only
            // request and CodeId/CodeDesc mapping as GetRKYWLXList.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetTBRKHBGZRequest request = new UCGetTBRKHBGZRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            // On success the rows are mapped in server order with no prompt row. A non-success
            // flag falls through to the single "-1" row.
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置合并规则"
            });
            return result;
        }

        /// <summary>
        /// 获取入库收货规则列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetRKSHGZList() {
            // Lists inbound receiving rules for the current warehouse, using the same request and
            // mapping pattern as the other inbound lists.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetTBRKSHGZRequest request = new UCGetTBRKSHGZRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置收货规则"
            });
            return result;
        }

        /// <summary>
        /// 获取上架策略列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetRKSJCLList() {
            // Lists put-away strategies for the current warehouse, returned as CodeId/CodeDesc
            // pairs in server order.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetTBRKSJCLRequest request = new UCGetTBRKSJCLRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置上架策略"
            });
            return result;
        }

        /// <summary>
        /// 获取出库下架策略列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetCKXJCLList() {
            // Lists outbound pick-down strategies for the current warehouse, with the same
            // CKID-only request and CodeId/CodeDesc mapping as the inbound lists.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetTBCKXJCLRequest request = new UCGetTBCKXJCLRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            // On failure, the "-1" row carries the same prompt text as GetRKSJCLList's failure
            // row.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置上架策略"
            });
            return result;
        }

        /// <summary>
        /// 获取盘点策略列表
        /// </summary>
        /// <returns></returns>
        public static List<MySpinnerConver> GetPandStrategyList() {
            // Lists stock-count strategies for the current warehouse, with CodeId/CodeDesc rows
            // mapped in server order.
            List<MySpinnerConver> result = new List<MySpinnerConver>();
            UserControlWebClient webClient = new UserControlWebClient();
            UCGetPandStrategyRequest request = new UCGetPandStrategyRequest() {
                CKID = WMS.APP.Core.HomeContext.CurrentUser.WorkWhCode
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase)) {
                foreach (var item in response.infolist) {
                    result.Add(new MySpinnerConver {
                        code = item.CodeId,
                        text = item.CodeDesc
                    });
                }
                return result;
            }
            // Failure gives a single "-1" prompt row, so the list is never empty for this method.
            result.Add(new MySpinnerConver {
                code = "-1",
                text = "请设置盘点策略"
            });
            return result;
        }
    }
}
