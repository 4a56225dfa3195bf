/*
 * Drives the betting app's Windows Forms end to end under xUnit, with each test working in a fresh
 * temporary folder whose bets/users.json starts empty. Helpers find controls by name and click
 * buttons. Run pumps a timer that closes modal message boxes, collects their text and can hand one
 * other modal dialog to a callback. Tests chain the helpers in order: Picker writes a one-user
 * file, LogIn picks that profile, ChooseMatch opens the bet form, Bet places a stake and Saved
 * reads the file back. Parallel runs are disabled because the current directory and the open forms
 * are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FifaApi;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so the constructor and Dispose bracket every test.
/// </summary>
public class FormTests : IDisposable
{
    /// <summary>
    /// The field is initialised before the constructor body changes directory, so it captures the
    /// original folder for Dispose to restore.
    /// </summary>
    readonly string home = Directory.GetCurrentDirectory();

    public FormTests()
    {
        // A unique folder per test keeps one test's users.json out of the next.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(folder, "bets"));
        // The file exists but is empty, so UserForm starts with no profiles;
        // CreateUserWithoutANameSavesNothing checks that it stays empty.
        File.WriteAllText(Path.Combine(folder, "bets", "users.json"), "");
        Directory.SetCurrentDirectory(folder);
    }

    public void Dispose()
    {
        // The forms are copied to a list first because closing a form removes it from OpenForms
        // during the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Close();
        Directory.SetCurrentDirectory(home);
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // The search includes nested containers, and Single throws unless exactly one control has
        // the name.
        return (T)form.Controls.Find(name, true).Single();
    }

    static T Open<T>() where T : Form
    {
        // Forms hidden during navigation remain in OpenForms, so only the most recently opened
        // visible one is taken.
        return Application.OpenForms.OfType<T>().Last(f => f.Visible);
    }

    /// <summary>
    /// Runs act; each message box it opens is closed and its text returned, and the first other
    /// modal window is handed to dialog.
    /// </summary>
    static List<string> Run(Action act, Action<Form> dialog = null)
    {
        var texts = new List<string>();
        // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal window
        // opened inside act runs its own message loop.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // A modal form with a private msgbox_text field is treated as a message box.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    texts.Add((string)text.GetValue(form));
                    form.Close();
                }
                else if (dialog != null)
                {
                    Action<Form> answer = dialog;
                    // The callback is cleared before use, so a dialog still open on the next tick
                    // is not answered twice.
                    dialog = null;
                    // BeginInvoke lets the tick handler return before the callback clicks buttons
                    // or closes the dialog.
                    form.BeginInvoke(answer, form);
                }
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
        return texts;
    }

    static List<User> Saved()
    {
        // The path is relative to the per-test folder set in the constructor.
        return JsonConvert.DeserializeObject<List<User>>(File.ReadAllText(Path.Combine("bets", "users.json")));
    }

    static MatchOverviewForm LogIn(UserForm picker)
    {
        Find<ListBox>(picker, "userListBox").SelectedIndex = 0;
        // No message box means the login was accepted.
        Assert.Empty(Run(Find<Button>(picker, "logInButton").PerformClick));
        return Open<MatchOverviewForm>();
    }

    static UserForm Picker()
    {
        // A single profile, anna with 50 credits, is the baseline that later tests assert against.
        File.WriteAllText(Path.Combine("bets", "users.json"), "[{\"Username\":\"anna\",\"Credits\":50}]");
        var picker = new UserForm();
        picker.Show();
        return picker;
    }

    static MatchOverviewForm LogIn()
    {
        return LogIn(Picker());
    }

    static Form1 ChooseMatch(MatchOverviewForm overview, int match)
    {
        // Indexes follow the matchesListBox order shown in
        // LogInOpensTheOverviewOfTheSelectedProfile, so 1 is "PSV vs Feyenoord".
        Find<ListBox>(overview, "matchesListBox").SelectedIndex = match;
        Find<Button>(overview, "selectTeamButton").PerformClick();
        return Open<Form1>();
    }

    static List<string> Bet(Form1 form, int team, int amount)
    {
        // A team index of -1 clears the selection.
        Find<ListBox>(form, "gameListBox").SelectedIndex = team;
        Find<NumericUpDown>(form, "amountNumericUpDown").Value = amount;
        return Run(Find<Button>(form, "confirmButton").PerformClick);
    }

    static string[] Items(Form form, string name)
    {
        return Find<ListBox>(form, name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void ProfilesInTheFileAreListedAtStart()
    {
        File.WriteAllText(Path.Combine("bets", "users.json"), "[{\"Username\":\"anna\",\"Credits\":50},{\"Username\":\"bob\",\"Credits\":20}]");
        var form = new UserForm();
        form.Show();
        Assert.Equal(new[] { "anna", "bob" }, Items(form, "userListBox"));

        // With the file gone, the picker still opens, with an empty list.
        File.Delete(Path.Combine("bets", "users.json"));
        form = new UserForm();
        form.Show();
        Assert.Empty(Items(form, "userListBox"));
    }

    [Fact]
    public void CreateUserSavesTheNameWith50Credits()
    {
        var form = new UserForm();
        form.Show();
        var list = Find<ListBox>(form, "userListBox");
        Assert.Empty(list.Items);

        // The dialog callback types a name and adds it, and no message box is expected.
        var texts = Run(Find<Button>(form, "createUserButton").PerformClick, dialog =>
        {
            Find<TextBox>(dialog, "userTextBox").Text = "anna";
            Find<Button>(dialog, "addUserButton").PerformClick();
        });

        Assert.Empty(texts);
        Assert.Equal("anna", list.Items.Cast<User>().Single().Username);
        Assert.Equal(50UL, Saved().Single(u => u.Username == "anna").Credits);
    }

    [Fact]
    public void CreateUserWithoutANameSavesNothing()
    {
        var form = new UserForm();
        form.Show();
        var button = Find<Button>(form, "createUserButton");

        // Adding with an empty name raises the first message, and closing the dialog afterwards
        // raises the second.
        Assert.Equal(new[] { "vul username in", "Cancelled adding new user" }, Run(button.PerformClick, dialog =>
        {
            Find<Button>(dialog, "addUserButton").PerformClick();
            dialog.Close();
        }));
        Assert.Empty(Find<ListBox>(form, "userListBox").Items);
        Assert.Equal("", File.ReadAllText(Path.Combine("bets", "users.json")));
    }

    [Fact]
    public void LogInOpensTheOverviewOfTheSelectedProfile()
    {
        var picker = Picker();
        Assert.Equal(new[] { "Selecteer een user" }, Run(Find<Button>(picker, "logInButton").PerformClick));

        var overview = LogIn(picker);

        Assert.False(picker.Visible);
        Assert.Equal("anna", Find<Label>(overview, "userLabel").Text);
        Assert.Equal(new[] { "Ajax vs PSV", "PSV vs Feyenoord", "Feyenoord vs Ajax", "Ajax vs Feyenoord" }, Items(overview, "matchesListBox"));
        Assert.Equal(new[] { "Ajax", "PSV", "Feyenoord" }, Items(overview, "teamListBox"));
    }

    [Fact]
    public void ClickingATeamShowsItsDetails()
    {
        var overview = LogIn();
        var teams = Find<ListBox>(overview, "teamListBox");
        // OnClick is protected, so it is called through reflection; setting SelectedIndex alone
        // does not raise Click.
        Action click = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(teams, new object[] { EventArgs.Empty });
        click();
        Assert.Equal("Team naam", Find<Label>(overview, "teamNameLabel").Text);

        // An added team at index 3 makes the click report no connection.
        teams.Items.Add("Onbekend");
        teams.SelectedIndex = 3;
        Assert.Equal(new[] { "There is no connection, make sure there is a connection" }, Run(click));

        teams.SelectedIndex = 1;
        click();

        Assert.Equal("PSV", Find<Label>(overview, "teamNameLabel").Text);
        Assert.Equal("Piet", Find<Label>(overview, "creatorLabel").Text);
        Assert.Equal("Luuk", Find<Label>(overview, "leaderLabel").Text);
        Assert.Equal("12", Find<Label>(overview, "participantsLabel").Text);
    }

    [Fact]
    public void SelecteerWedstrijdOpensTheBetFormForTheMatch()
    {
        var overview = LogIn();
        Assert.Equal(new[] { "Selecteer een wedstrijd" }, Run(Find<Button>(overview, "selectTeamButton").PerformClick));

        var form = ChooseMatch(overview, 1);

        Assert.False(overview.Visible);
        Assert.Equal("anna", Find<Label>(form, "userLabel").Text);
        Assert.Equal("50", Find<Label>(form, "descriptionLabel").Text);
        Assert.Equal("PSV vs Feyenoord", Find<Label>(form, "gameLabel").Text);
        Assert.Equal(new[] { "PSV", "Feyenoord" }, Items(form, "gameListBox"));
    }

    [Fact]
    public void ConfirmTakesTheStakeAndSavesTheBet()
    {
        var form = ChooseMatch(LogIn(), 1);
        // The three rejections are no team selected, a zero amount and 60 against 50 credits.
        Assert.Equal(new[] { "Select a team first" }, Bet(form, -1, 10));
        Assert.Equal(new[] { "Vul een bedrag in" }, Bet(form, 1, 0));
        Assert.Equal(new[] { "Je hebt niet genoeg geld" }, Bet(form, 1, 60));
        Assert.False(Find<Button>(form, "getResultsButton").Enabled);

        Assert.Empty(Bet(form, 1, 20));

        // A 20 stake from 50 credits leaves 30.
        Assert.Equal("30", Find<Label>(form, "descriptionLabel").Text);
        Assert.Equal(new[] { "20 - Feyenoord" }, Items(form, "betOverviewListBox"));
        Assert.True(Find<Button>(form, "getResultsButton").Enabled);
        User saved = Saved().Single();
        Assert.Equal(30UL, saved.Credits);
        // Match index 1 is stored with gameID 2.
        Assert.Equal(new[] { "2 Feyenoord 20" }, saved.savedbets.Select(b => b.gameID + " " + b.betTeam + " " + b.betAmount));

        // Closing the form writes users.json again, so the file reappears with 30 credits.
        File.Delete(Path.Combine("bets", "users.json"));
        form.Close();
        Assert.Equal(30UL, Saved().Single().Credits);
    }

    [Fact]
    public void GetResultsSettlesEachBetAgainstItsOwnMatch()
    {
        var form = ChooseMatch(LogIn(), 1);
        Bet(form, 1, 20);
        foreach (int match in new[] { 0, 2, 3 })
        {
            // The change user button returns to the picker, and logging in again as anna adds each
            // new bet to the same profile.
            Find<Button>(form, "changeUserButton").PerformClick();
            form = ChooseMatch(LogIn(Open<UserForm>()), match);
            Bet(form, 1, 5);
        }

        var texts = Run(Find<Button>(form, "getResultsButton").PerformClick);

        // Stakes of 20 plus three of 5 leave 15, and 55 credits equals 15 plus twice the 20 stake;
        // the gameID 4 bet stays open.
        Assert.Equal(new[] { "Your team lost the match", "Team 2 is the winner 2 payout is 2x", "Your team lost the match", "Je hebt nu 55 Credits" }, texts);
        Assert.Equal(new[] { "5 - Feyenoord" }, Items(form, "betOverviewListBox"));
        // After settling, the overview is shown again for the same user.
        Assert.Equal("anna", Find<Label>(Open<MatchOverviewForm>(), "userLabel").Text);
        User saved = Saved().Single();
        Assert.Equal(55UL, saved.Credits);
        Assert.Equal(new[] { "4 Feyenoord 5" }, saved.savedbets.Select(b => b.gameID + " " + b.betTeam + " " + b.betAmount));
    }

    [Fact]
    public void ChangeUserShowsTheProfilePickerAgain()
    {
        var overview = LogIn();
        Find<Button>(overview, "changeUserButton").PerformClick();
        // The overview hides rather than closes, and the profile list is shown again.
        Assert.False(overview.Visible);
        Assert.Equal(new[] { "anna" }, Items(Open<UserForm>(), "userListBox"));
    }
}
