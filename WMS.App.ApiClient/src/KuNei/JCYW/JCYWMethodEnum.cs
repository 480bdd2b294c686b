/*
 * Names the single JCYW endpoint; its one member has value 0.
 */
using System;

namespace WMS.App.ApiClient.KuNei.JCYW
{
    [Serializable]
    public enum JCYWMethodEnum
    {
        // 以下顺序请勿随意更改，因为被[EnumValue]引用
        JCYWGetDatabyCode,
    }
}
