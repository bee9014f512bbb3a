namespace common.model
{
    /// <summary>
    /// 権限削除ボタン表示・非表示状態取得の返却値定義（共通用）
    /// </summary>
    public class RolePermissionModel
    {
        /// 売上削除ボタン {true：表示　false：非表示}
        public bool canDeleteSales { get; set; }

        /// 入金削除ボタン {true：表示　false：非表示}
        public bool canDeleteDeposit { get; set; }

        /// 見積削除ボタン {true：表示　false：非表示}
        public bool canDeleteQuote { get; set; }

        /// 仕入削除ボタン {true：表示　false：非表示}
        public bool canDeletePurchase { get; set; }

        /// 支払削除ボタン {true：表示　false：非表示}
        public bool canDeletePayment { get; set; }

        /// 受入削除ボタン {true：表示　false：非表示}
        public bool canDeleteReceive { get; set; }

        /// 注文削除ボタン {true：表示　false：非表示}
        public bool canDeleteOrder { get; set; }

        /// 在庫調整削除ボタン {true：表示　false：非表示}
        public bool canDeleteInventory { get; set; }

        /// 出荷指示削除ボタン {true：表示　false：非表示}
        public bool canDeleteShipping { get; set; }
    }
}
