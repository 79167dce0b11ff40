/*
 * Runs a ten-question, four-choice touch quiz. StartCLICK counts taps on the start button: the
 * first tap shows a welcome text, taps 1 to 10 each show one question drawn at random from one of
 * two fixed sets, and tap 11 shows the score and resets. The four answer buttons record a letter
 * in user and call Kaito, which compares it with Seito, the correct letter stored by whichever
 * question method ran last. Tokuten and Kaitozumi are shared by the start and answer paths, so
 * each question scores at most one point and the score screen blocks further scoring.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Wpf4SelectionTouchM
{
    /// <summary>
    /// Interaction logic for "MainWindow.xaml"
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Phase counter: 0 means the welcome screen is next, 1 to 10 the number of the question to
        /// show, 11 the score screen; it never passes 11 because case 11 resets it.
        /// </summary>
        int StartCLICK = 0;
        /// <summary>
        /// Number of questions answered correctly in the current round, 0 to 10; the score screen
        /// multiplies it by 10 to get a percentage.
        /// </summary>
        int Tokuten = 0;
        /// <summary>
        /// Letter of the last answer button tapped.
        /// </summary>
        string user;
        string answer;
        /// <summary>
        /// Correct letter for the question on screen; null until the first question has been shown.
        /// </summary>
        string Seito;
        /// <summary>
        /// Letter quoted in the wrong-answer message, copied from Seito by Kaito.
        /// </summary>
        string kotae;
        /// <summary>
        /// Set once the question on screen has scored, and by the score screen, so a repeat tap
        /// adds no point. Cleared when the next question is shown.
        /// </summary>
        bool Kaitozumi = false;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void StartButton_Click(object sender, RoutedEventArgs e)
        {

        }

        private void StartButton_TouchDown(object sender, TouchEventArgs e)
        {

            // The case is chosen by the count before this tap's increment at the end of the
            // method.
            switch (StartCLICK)
            {
                case 0:
                    // Clears the score at the start of the first round; later rounds are reset by
                    // case 11 instead.
                    Tokuten = 0;
                    OdaiBox.Text = "4SelectionTouch!へようこそ！\rこのアプリはタッチ専用の4択クイズゲームです\rそれでは、出題します";
                    break;
                case 11:
                    // With 7 correct answers this shows 70 percent; VB Str puts a leading space
                    // before a positive number.
                    MsgBox.Text = "終了です。正解率は" + Microsoft.VisualBasic.Conversion.Str(Tokuten * 10) + "%です";
                    // Set to 0 here and raised to 1 below, so the tap after the score screen shows
                    // question 1 directly and skips the welcome text.
                    StartCLICK = 0;
                    Tokuten = 0;
                    Kaitozumi = true;
                    break;

                // Covers counts 1 to 10, since 0 and 11 are matched above.
                case var count when count > 0:
                    {
                        MsgBox.Text = "";
                        Kaitozumi = false;
                        var rnd = new Random();
                        // The set is picked per question, so one round can mix both sets; both
                        // methods read the same StartCLICK, so question n is the nth of whichever
                        // set is drawn.
                        switch (rnd.Next(2))
                        {
                            case 0:
                                {
                                    Mondai();
                                    break;
                                }

                            case 1:
                                {
                                    Mondai2();
                                    break;
                                }

                            default:
                                {
                                    Mondai2();
                                    break;
                                }
                        }

                        break;
                    }
            }

            // Done after the switch so Mondai and Mondai2 see the current question number; for
            // example the third tap of a fresh run sees 2, shows question 2 and leaves the count
            // at 3.
            StartCLICK = StartCLICK + 1;

        }

        private void EndButton_TouchDown(object sender, TouchEventArgs e)
        {
            // Closes the window whatever the quiz state; the score is not kept anywhere.
            this.Close();
        }

        private void AButton_TouchDown(object sender, TouchEventArgs e)
        {
            // Each answer button only records its letter; all checking happens in Kaito.
            user = "A";
            Kaito();

        }

        private void BButton_TouchDown(object sender, TouchEventArgs e)
        {
            user = "B";
            Kaito();

        }

        private void CButton_TouchDown(object sender, TouchEventArgs e)
        {
            user = "C";
            Kaito();
        }

        private void DButton_TouchDown(object sender, TouchEventArgs e)
        {
            user = "D";
            Kaito();
        }

        /// <summary>
        /// Shows question number StartCLICK from the first set, joining the prompt and its four
        /// options with carriage returns, and stores the correct letter in Seito for Kaito. A count
        /// outside 1 to 10 matches no case and leaves the screen and Seito unchanged.
        /// </summary>
        public void Mondai()
        {
            switch (StartCLICK)
            {
                case 1:
                    {
                        OdaiBox.Text = "天皇機関説を主張した法学者は" + "\r" + "A:美濃部達吉" + "\r" + "B:穂積八束" + "\r" + "C:上杉慎吉" + "\r" + "D:津田左右吉";
                        Seito = "A";
                        break;
                    }

                case 2:
                    {
                        OdaiBox.Text = "folkを常民と訳したのは誰" + "\r" + "A:柳田邦男" + "\r" + "B:折口信夫" + "\r" + "C:柳宗悦" + "\r" + "D:柳田国男";
                        Seito = "D";
                        break;
                    }


                case 3:
                    {
                        OdaiBox.Text = "大正デモクラシーで吉野作造が唱えたのは" + "\r" + "A:民主主義" + "\r" + "B:全体主義" + "\r" + "C:民本主義" + "\r" + "D:人格主義";
                        Seito = "C";
                        break;
                    }

                case 4:
                    {
                        OdaiBox.Text = "『風土』をあらわしたのは" + "\r" + "A:西田幾多郎" + "\r" + "B:和辻哲郎" + "\r" + "C:田辺元" + "\r" + "D:ニーチェ";
                        Seito = "B";
                        break;
                    }

                case 5:
                    {
                        OdaiBox.Text = "夏目漱石の晩年の境地は" + "\r" + "A:諦念" + "\r" + "B:無我" + "\r" + "C:則天去私" + "\r" + "D:他人本位";
                        Seito = "C";
                        break;
                    }

                case 6:
                    {
                        OdaiBox.Text = "『武士道』を著したのは" + "\r" + "A:新渡戸稲造" + "\r" + "B:山本五十六" + "\r" + "C:新島襄" + "\r" + "D:内村鑑三";
                        Seito = "A";
                        break;
                    }

                case 7:
                    {
                        OdaiBox.Text = "『学問のすすめ』を著したのは" + "\r" + "A:夏目漱石" + "\r" + "B:大隈重信" + "\r" + "C:福沢諭吉" + "\r" + "D:西郷隆盛";
                        Seito = "C";
                        break;
                    }

                case 8:
                    {
                        OdaiBox.Text = "杉田玄白らが訳した医学書は" + "\r" + "A:解体新書" + "\r" + "B:世界新書" + "\r" + "C:蘭学事始" + "\r" + "D:医学原論";
                        Seito = "A";
                        break;
                    }

                case 9:
                    {
                        OdaiBox.Text = "『自然真栄道』をあらわし封建制度を批判したのは" + "\r" + "A:安藤昌益" + "\r" + "B:石田梅岩" + "\r" + "C:二宮尊徳" + "\r" + "D:本居宣長";
                        Seito = "A";
                        break;
                    }

                case 10:
                    {
                        OdaiBox.Text = "『正法眼蔵』をあらわし曹洞宗を開いたのは" + "\r" + "A:法然" + "\r" + "B:日蓮" + "\r" + "C:道元" + "\r" + "D:栄西";
                        Seito = "C";
                        break;
                    }
            }
        }

        /// <summary>
        /// Same contract as Mondai, drawing from a second set of ten questions.
        /// </summary>
        public void Mondai2()
        {
            switch (StartCLICK)
            {
                case 1:
                    {
                        OdaiBox.Text = "「人間は考える葦である」という言葉を残したのは" + "\r" + "A:パスカル" + "\r" + "B:デカルト" + "\r" + "C:カント" + "\r" + "D:ニュートン";
                        Seito = "A";
                        break;
                    }

                case 2:
                    {
                        OdaiBox.Text = "モナド（単子）論を唱えたのは" + "\r" + "A:スピノザ" + "\r" + "B:モンテーニュ" + "\r" + "C:リーマン" + "\r" + "D:ライプニッツ";
                        Seito = "D";
                        break;
                    }


                case 3:
                    {
                        OdaiBox.Text = "ベーコンの４つのイドラの定義でないのは" + "\r" + "A:洞窟" + "\r" + "B:市場" + "\r" + "C:種族" + "\r" + "D:権威";
                        Seito = "D";
                        break;
                    }

                case 4:
                    {
                        OdaiBox.Text = "『君主論』を著したのは" + "\r" + "A:カエサル" + "\r" + "B:マキアヴェッリ" + "\r" + "C:サヴォナローラ" + "\r" + "D:メディチ";
                        Seito = "B";
                        break;
                    }

                case 5:
                    {
                        OdaiBox.Text = "ヴィトゲンシュタインの著書は" + "\r" + "A:社会科学方法論" + "\r" + "B:一般言語学講義" + "\r" + "C:論理哲学論考" + "\r" + "D:一般社会学概論";
                        Seito = "C";
                        break;
                    }

                case 6:
                    {
                        OdaiBox.Text = "無為自然を唱えたのは" + "\r" + "A:老子" + "\r" + "B:孔子" + "\r" + "C:孫子" + "\r" + "D:司馬遷";
                        Seito = "A";
                        break;
                    }

                case 7:
                    {
                        OdaiBox.Text = "仏教を興したのは" + "\r" + "A:ムハンマド" + "\r" + "B:バラモン" + "\r" + "C:ブッダ" + "\r" + "D:キリスト";
                        Seito = "C";
                        break;
                    }

                case 8:
                    {
                        OdaiBox.Text = "イスラム教の神の名前は" + "\r" + "A:アッラー" + "\r" + "B:メッカ" + "\r" + "C:クルアーン" + "\r" + "D:イエス";
                        Seito = "A";
                        break;
                    }

                case 9:
                    {
                        OdaiBox.Text = "イエスの説いた愛の呼び名は" + "\r" + "A:アガペー" + "\r" + "B:エロス" + "\r" + "C:フィリア" + "\r" + "D:アモーレ";
                        Seito = "A";
                        break;
                    }

                case 10:
                    {
                        OdaiBox.Text = "『ニコマコス倫理学』を著したのは" + "\r" + "A:ソクラテス" + "\r" + "B:プラトン" + "\r" + "C:アリストテレス" + "\r" + "D:ピタゴラス";
                        Seito = "C";
                        break;
                    }
            }
        }

        /// <summary>
        /// The right letter scores once per question: a repeat tap shows the message again but
        /// adds no point.
        /// </summary>
        public void Kaito()
        {
            // Before the first question Seito is null, so no letter matches and the wrong-answer
            // branch runs.
            if (Seito == user)
            {
                MsgBox.Text = "正解です！";
                if (!Kaitozumi)
                {
                    Tokuten = Tokuten + 1;
                }
                Kaitozumi = true;
            }
            else
            {
                // A wrong tap leaves Kaitozumi unset, so tapping the right letter afterwards still
                // earns the point. If Seito is null no case matches and kotae keeps its previous
                // value, which is null before any wrong answer.
                switch (Seito)
                {
                    case "A":
                        {
                            kotae = "A";
                            break;
                        }

                    case "B":
                        {
                            kotae = "B";
                            break;
                        }

                    case "C":
                        {
                            kotae = "C";
                            break;
                        }

                    case "D":
                        {
                            kotae = "D";
                            break;
                        }
                }

                MsgBox.Text = "残念！正解は" + kotae + "です";
            }
        }

    }
}
