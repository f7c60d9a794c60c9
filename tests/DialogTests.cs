/*
 * Drives the report and question dialogs end to end against the Service fixture shared through the
 * app collection. Each test logs in, opens its dialog through MainForm, checks that empty text is
 * refused with the button left enabled, runs three failure answers through SendFails, sends
 * successfully and then looks for the text among the service's records. Ui.InDialog is set up
 * before the click that opens the dialog, and its returned check is called afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalreNex.Tests
{
    [Collection("app")]
    public class DialogTests
    {
        private readonly Service service;

        public DialogTests(Service service)
        {
            this.service = service;
        }

        // An empty answer, an error status and no answer: the dialog says so and can send again.
        private static void SendFails(Form dialog, Button send, string failed)
        {
            // Each pair is a reply status and the message expected; a null status means no reply
            // at all. For the report, an empty 200 reply fails because its first line is not TRUE.
            foreach (var answer in new[] { new[] { "200 OK", "접수가 실패하였습니다." }, new[] { "500 Internal Server Error", failed }, new[] { null, failed } })
                Ui.Answering(answer[0], "", () =>
                {
                    Ui.On(dialog, send.PerformClick);
                    Assert.Equal(answer[1], Ui.NextMessage(pump: false));
                    // Waiting for Enabled shows the failure path gave the button back before the
                    // next try.
                    Ui.WaitFor(() => send.Enabled, pump: false);
                });
        }

        [Fact]
        public void ReportIp_AsksForRowThenForTextThenServiceRecordsIt()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                Button report = Ui.Field<Button>(main, "btn_paidBlockIP");

                Ui.Call(main, "MouseClick_BtnBlockIP", report, Ui.Click());
                // Clicking before any row is selected only asks for a row.
                Assert.Equal("신고할 아이피를 선택해 주세요.", Ui.NextMessage());

                main.proxy_listView.Items[1].Selected = true;
                // The first sub-item is the address that the dialog label and the recorded report
                // must show.
                string ip = main.proxy_listView.Items[1].SubItems[0].Text;
                var check = Ui.InDialog<BlackIPForm>(dialog =>
                {
                    Assert.Equal(ip, Ui.Field<Label>(dialog, "blackIPsend_label").Text);

                    Ui.On(dialog, () => dialog.blackIPsend_btn.PerformClick());
                    Assert.Equal("신고할 내용을 적어주세요...", Ui.NextMessage(pump: false));
                    Assert.True(dialog.blackIPsend_btn.Enabled);

                    Ui.On(dialog, () => Ui.Field<TextBox>(dialog, "blackIPContent_textBox").Text = "접속 불가 & 느림");
                    SendFails(dialog, dialog.blackIPsend_btn, "불량 아이피 신고 실패함.");
                    Ui.On(dialog, () => dialog.blackIPsend_btn.PerformClick());
                    Assert.Equal("신고가 완료되었습니다.", Ui.NextMessage(pump: false));
                    Ui.WaitFor(() => !dialog.Visible, pump: false);
                });
                Ui.Call(main, "MouseClick_BtnBlockIP", report, Ui.Click());
                check();

                // The record holds the text intact, so the & was encoded and did not split the
                // query.
                Assert.Contains("{\"type\": \"blackip\", \"id\": \"tester\", \"content\": \"접속 불가 & 느림\", \"ip\": \"" + ip + "\"}", service.Records());
            });
        }

        [Fact]
        public void Question_AsksForTextThenServiceRecordsItUnchanged()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();

                var check = Ui.InDialog<QuestionForm>(dialog =>
                {
                    Ui.On(dialog, () => dialog.QuestionSend_btn.PerformClick());
                    Assert.Equal("문의할 내용을 적어주세요...", Ui.NextMessage(pump: false));
                    Assert.True(dialog.QuestionSend_btn.Enabled);

                    // The & and % check that the text survives URL encoding unchanged.
                    Ui.On(dialog, () => Ui.Field<TextBox>(dialog, "questionContent_textBox").Text = "결제 문의 & 환불 요청 100%");
                    SendFails(dialog, dialog.QuestionSend_btn, "1:1문의하기 실패함.");
                    Ui.On(dialog, () => dialog.QuestionSend_btn.PerformClick());
                    Assert.Equal("문의가 완료되었습니다.", Ui.NextMessage(pump: false));
                    Ui.WaitFor(() => !dialog.Visible, pump: false);
                });
                Ui.Call(main, "panel_QnA_MouseClick", null, Ui.Click());
                check();

                Assert.Contains("{\"type\": \"question\", \"id\": \"tester\", \"content\": \"결제 문의 & 환불 요청 100%\"}", service.Records());
            });
        }
    }
}
