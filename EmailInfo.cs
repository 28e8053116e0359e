/*
 * Plain data holder for mail settings: the sender account and password, subject, body, and two
 * recipients with their names. It holds only strings and does no checking or sending of its own.
 */
namespace TH1000_V1._0
{
    /// <summary>
    /// 发送邮件的信息
    /// </summary>
    public class EmailInfo
    {
        public string address { get; set; }
        public string username { get; set; }
        public string pwd { get; set; }
        public string title { get; set; }
        public string contentstr { get; set; }
        public string receamil1 { get; set; }
        public string receamil2 { get; set; }
        public string recname1 { get; set; }
        public string recname2 { get; set; }
        public string STMP { get; set; }
    }
}
