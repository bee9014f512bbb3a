namespace common.rental.kojiyardreservation.model
{
    /// <summary>
    /// ログインユーザー情報（返金画面の using が名指しするだけで、メンバーは使われていない）
    /// </summary>
    internal class LoginUserInformationModel
    {
    }
}
