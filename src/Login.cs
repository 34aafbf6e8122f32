/*
 * Builds a login form inside the container given to the constructor, with user and password boxes,
 * an optional captcha, a button and a feedback label. Clicking the button runs btnLogin_Click.
 * When the captcha is on, that handler checks the typed text first and tries the login only if it
 * passes. It then calls LoginSystem.LogUser with the typed credentials and the stored database
 * name. On failure it writes a message to the label. Because the controls are created in code,
 * ASP.NET raises the button's Click on a postback only if the form is built again on that request
 * with the same IDs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DynamicSite;
using MSCaptcha;


public class Login
{

    private TextBox txtLoginUser;
    private TextBox txtPassword;
    private TextBox txtDigitoVerificacao;
    private Label lblFeedBack;
    private DatabaseName DataBaseName;
    /// <summary>
    /// Records whether the captcha was built. When it is false, txtDigitoVerificacao and captcha
    /// stay null, so the click handler must branch on this flag before using them.
    /// </summary>
    private Boolean Captcha;
    private CaptchaControl captcha;
    public Button btnLogin;

    public Login(Control divMain, DatabaseName dataBaseName, Boolean FlagCaptcha)
    {
        HtmlGenericControl divLogin = new HtmlGenericControl("div");
        divLogin.Attributes["class"] = "login";

        HtmlGenericControl span = new HtmlGenericControl("span");
        span.InnerText = "User";
        divLogin.Controls.Add(span);


        this.txtLoginUser = new TextBox();
        this.txtLoginUser.ID = "txtLoginUser";
        divLogin.Controls.Add(this.txtLoginUser);

        span = new HtmlGenericControl("span");
        span.InnerText = "Password";
        divLogin.Controls.Add(span);

        this.txtPassword = new TextBox();
        this.txtPassword.ID = "txtPassword";
        this.txtPassword.TextMode = TextBoxMode.Password;
        this.txtPassword.TabIndex = 0;
        divLogin.Controls.Add(this.txtPassword);

        Captcha = FlagCaptcha;

        // The captcha box and image go in their own div inside the login div, between the password
        // box and the button.
        if (FlagCaptcha)
        {
            HtmlGenericControl divCaptcha = new HtmlGenericControl("div");
            divCaptcha.Attributes["class"] = "divCaptcha";
            divLogin.Controls.Add(divCaptcha);

            span = new HtmlGenericControl("span");
            span.InnerText = "Verificacao";
            divCaptcha.Controls.Add(span);


            this.txtDigitoVerificacao = new TextBox();
            this.txtDigitoVerificacao.ID = "txtDigitoVerificacao";
            this.txtDigitoVerificacao.TabIndex = 1;
            divCaptcha.Controls.Add(this.txtDigitoVerificacao);


            captcha = new CaptchaControl();
            captcha.CaptchaBackgroundNoise = MSCaptcha.CaptchaImage.BackgroundNoiseLevel.None;
            // Asks for a five-character code drawn on a 200 by 60 image, with background and line
            // noise both turned off.
            captcha.CaptchaLength = 5;
            captcha.CaptchaHeight = 60;
            captcha.CssClass = "cap";
            captcha.CaptchaWidth = 200;
            captcha.CaptchaLineNoise = MSCaptcha.CaptchaImage.LineNoiseLevel.None;
            captcha.CaptchaMinTimeout = 5;
            captcha.CaptchaMaxTimeout = 240;
            divCaptcha.Controls.Add(captcha);
        }
        this.btnLogin = new Button();
        this.btnLogin.ID = "btnLogin";
        this.btnLogin.Text = "Login";
        this.btnLogin.Click += new EventHandler(btnLogin_Click);
        this.btnLogin.TabIndex = 0;
        divLogin.Controls.Add(this.btnLogin);

        this.lblFeedBack = new Label();
        this.lblFeedBack.CssClass = "loginMessage";
        this.lblFeedBack.ID = "lblFeedBack";
        divLogin.Controls.Add(this.lblFeedBack);
        divMain.Controls.Add(divLogin);

        // Kept only for the click handler, which passes it to LogUser on every attempt.
        this.DataBaseName = dataBaseName;
    }


    /// <summary>
    /// Has two branches. With the captcha on, a wrong code sets the captcha message, and LogUser is
    /// not called at all. With it off, LogUser is called at once. After a successful login the
    /// handler does nothing more, and the label keeps any earlier text.
    /// </summary>
    void btnLogin_Click(object sender, EventArgs e)
    {

        if (Captcha)
        {

            // ValidateCaptcha compares the typed text with the current code and sets
            // UserValidated, which the next line reads.
            captcha.ValidateCaptcha(this.txtDigitoVerificacao.Text);

            if (!captcha.UserValidated)
                this.lblFeedBack.Text = "Verificador inválido!";
            else
            {
                DynamicSite.LoginSystem system = new DynamicSite.LoginSystem();

                if (!system.LogUser(this.txtLoginUser.Text, this.txtPassword.Text, this.DataBaseName))
                {
                    this.lblFeedBack.Text = "Usuário ou senha inválida!";
                    return;
                }
            }
        }
        else
        {

            DynamicSite.LoginSystem system = new DynamicSite.LoginSystem();

            if (!system.LogUser(this.txtLoginUser.Text, this.txtPassword.Text, this.DataBaseName))
            {
                this.lblFeedBack.Text = "Usuário ou senha inválida!";
                return;
            }
        }


    }

}
