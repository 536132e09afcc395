// Stand-in for the program's string resource classes whose data is not in the source (the
// counterparts of StringTable under other names). Nothing is decoded: every string is empty.
namespace App
{
    public static class Resources
    {
        public static string BanCoMuonSaOLiEuCmKhong => string.Empty;

        public static string BaoCaoGiamTruTheoBoPhan => string.Empty;

        public static string Consolas => string.Empty;

        public static string Data_Source__ => string.Empty;

        public static string Error => string.Empty;

        public static string Error_ => string.Empty;

        public static string Error__ => string.Empty;

        public static string IP => string.Empty;

        public static string SELECT___FROM_Bang_2b0_Diem_2_May_C_a_Cong_Ngay_Cham_Cong_Khac_Count_ => string.Empty;

        public static string Thong_Bao_ => string.Empty;

        public static string _0 => string.Empty;

        public static string _MKTime_W2000_ => string.Empty;

        public static string __D_I___Initial_Catalog__ => string.Empty;

        public static string nongthon2034 => string.Empty;
    }

    public static class Symbol
    {
        public static string TITE => string.Empty;

        public static string Thong_bao_thoat => string.Empty;
    }

    public static class caption
    {
        public static string bien_errors => string.Empty;

        public static string errors => string.Empty;

        public static string phantu => string.Empty;

        public static string xoa => string.Empty;
    }

    public static class ResourceString
    {
        public static string Copy_Databse_Done => string.Empty;

        public static string Ensure_Empty => string.Empty;

        public static string Message_Check_Input => string.Empty;

        public static string Setting_Prefix => string.Empty;

        public static string Setting_Separator_1 => string.Empty;

        public static string Setting_Separator_2 => string.Empty;

        public static string Setting_Suffix => string.Empty;
    }

    public static class CfgText
    {
        public static string MsgBox_Caption_Erro => string.Empty;

        public static string ResultOK => string.Empty;
    }

    public static class sqlWithDB
    {
        public static readonly ProgramStatements chuongtrinh = new ProgramStatements();

        public sealed class ProgramStatements
        {
            public string chuongtrinh => string.Empty;

            public string DELETE => string.Empty;

            public string DELETE_END => string.Empty;

            public string WHERE1 => string.Empty;
        }
    }
}
