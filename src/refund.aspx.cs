/*
 * Handles a signed-in user's request to withdraw money from their account balance to an Alipay
 * account they enter. On first load the page sets its title and sends anonymous visitors to the
 * login page. The button handler reads the amount, checks it against the balance loaded through
 * the user data layer, and records a pending debit transaction. After recording, the form panel is
 * hidden and a result panel echoes the account and amount.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using QuasaLia.WAModel.Projects;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Users;
using QuasaLia.WADAL.Users;
using WACommon.Web;

public partial class Account_Refund : WACommon.Web.BasePage
{
   
    QuasaLia.WADAL.Users.User dalUser = new QuasaLia.WADAL.Users.User();
    QuasaLia.WADAL.Users.UserTransaction dalUserTrans = new QuasaLia.WADAL.Users.UserTransaction();
    public QuasaLia.WADAL.Projects.ProjectCreationCode pccDAL = new QuasaLia.WADAL.Projects.ProjectCreationCode();
    
    public QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    /// <summary>
    /// Whitelists the tab query value: any value outside the five names, including a missing one,
    /// falls back to the first, basic.
    /// </summary>
    public string CurrentTab
    {
        get
        {
            string tab = QueryHelper.QueryString("tab");
            string[] tabs = new string[] { "basic", "account", "notice", "projectlist", "backlist" };

            foreach (string t in tabs)
            {
                if (t == tab)
                {
                    return tab;
                }
            }
            return tabs[0];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            this.Title = "退回>>承诺管理 - 示例众筹";
            if (!CurrentUser.IsAuthenticated)
            {//跳转登录页面
                Response.Redirect("Login.aspx");
            }
        }
        

    }

    protected void btnReturnMoeny_Click(object sender, EventArgs e)
    {
        QuasaLia.WAModel.Users.User user = dalUser.GetModel(CurrentUser.UserId);
        decimal amount = decimal.Parse(txtMoney.Text.Trim());
        // Zero, negative or over-balance amounts end the handler silently; for example, a balance
        // of 50 and an amount of 80 records nothing and leaves the form shown.
        if (amount <= 0 || user.Balance < amount)
        {
            return;
        }

        QuasaLia.WAModel.Users.UserTransaction userTrans = new QuasaLia.WAModel.Users.UserTransaction();

        userTrans.Amount = amount;
        userTrans.TransactionCategory = UserTransactionCategory.Transaction.ToString();
        userTrans.TransactionID = Guid.NewGuid().ToString();
        userTrans.TransactionType = UserTransactionType.Debit.ToString();
        userTrans.UserID = CurrentUser.UserId;
        userTrans.CreatedBy = CurrentUser.DisplayName;
        userTrans.CreateTime = DateTime.Now;
        userTrans.TransactionStatus = UserTransactionStatus.Pending.ToString();
        // The Alipay account is stored only in the remark text, after a label.
        userTrans.Remark = "支付宝账号：" + txtAlipay.Text;
        dalUserTrans.Add(userTrans);
        

       // Panels switch only after Add returns, so an exception from Add leaves the form visible.
       pnlRefundResult.Visible = true;
       pnlRefoundApplication.Visible = false;
        lblAlipay.Text = txtAlipay.Text;
        lblMoeny.Text = txtMoney.Text;
        this.Title = "等待审核>>退回>>承诺管理 - 示例众筹";
        
    }
}
