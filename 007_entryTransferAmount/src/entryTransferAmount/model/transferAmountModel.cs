namespace entryTransferAmount.model
{
	/// <summary>
	/// Request body for printing the transfer request; it is serialized to JSON in full, so the
	/// message and errorCode properties are sent as well.
	/// </summary>
	class EntryTransferAmountPrintModel
	{
		/// <summary>
		/// 伝票番号
		/// </summary>
		public int slipNo { get; set; }
		/// <summary>
		/// 受注番号
		/// </summary>
		public string receiveNo { get; set; }
		/// <summary>
		/// 連続印刷フラグ
		/// </summary>
		public int compPrint { get; set; }

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public string message { get; set; }
		/// <summary>
		/// エラーコード
		/// </summary>
		public string errorCode { get; set; }
	}
	/// <summary>
	/// 振込依頼金額モデル
	/// </summary>
	class EntryTransferAmountModel
	{
		/// <summary>
		/// 振込依頼金額No
		/// </summary>
		public int transferAmountNo { get; set; }
		/// <summary>
		/// 受注ID
		/// </summary>
		public int receiveId { get; set; }
		/// <summary>
		/// 受注No
		/// </summary>
		public string receiveNo { get; set; }
		/// <summary>
		/// 得意先コード
		/// </summary>
		public int clientCode { get; set; }
		/// <summary>
		/// 得意先名称
		/// </summary>
		public string clientName { get; set; }
		/// <summary>
		/// 現場コード
		/// </summary>
		public int fieldCode { get; set; }
		/// <summary>
		/// 現場名称
		/// </summary>
		public string fieldName { get; set; }
		/// <summary>
		/// 事業コード
		/// </summary>
		public int divisionCode { get; set; }
		/// <summary>
		/// 事業名称
		/// </summary>
		public string divisionName { get; set; }
		/// <summary>
		/// 振込依頼金額
		/// </summary>
		public decimal transferAmountPrice { get; set; }
		/// <summary>
		/// 売上金額
		/// </summary>
		public decimal receivePrice { get; set; }
		/// <summary>
		/// 依頼書出力日
		/// </summary>
		public string outputDate { get; set; }
		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public string message { get; set; }
		/// <summary>
		/// エラーコード
		/// </summary>
		public string errorCode { get; set; }
	}
}
