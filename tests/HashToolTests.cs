/*
 * Drives the hash tool end to end, both through the main form and its ControllerMain and through
 * HashWorker directly. xUnit builds a new instance for each test, which gets its own temp
 * directory and a freshly shown form. Dispose then disposes the form and deletes that directory
 * recursively. Input is always written to list.txt, and output is read back from list plus the
 * hash type's name as the extension. Controller tests check the form's controls, found by name,
 * while worker tests check the returned report strings and the files written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aldevik.Apps.HashTool;
using Xunit;

public class HashToolTests : IDisposable
{
    // Expected values computed once with md5sum and sha256sum.
    const string Md5John = "8eb1b522f60d11fa897de1dc6351b7e8";     // john.doe@example.com
    const string Md5Second = "2b6cdaddcca5d0cbe97a1b962de31c58";   // second@test.org
    const string Md5Ab = "b33a54a5a598e6d3356166652048ada9";       // a@b.co
    const string Md5Empty = "d41d8cd98f00b204e9800998ecf8427e";
    const string Sha256Ab = "80305c9bb1bb2480e03894350e0a8a366dcbdeb302e69e0817aa0743abd77054";
    const string Sha256John = "836f82db99121b3481011f16b49dfa5fbc714a0d1b1b9f784a1ebbbf5b39577f";
    const string Sha256Second = "7612c4d44d8018dcfc908eba82329fa940cab5b3c8017bdf69fdfb67a99301d6";

    /// <summary>
    /// A random name gives each test instance its own directory, so tests never see each other's
    /// list.txt or output files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly frmMain form = new frmMain();
    readonly ControllerMain controller;

    public HashToolTests()
    {
        Directory.CreateDirectory(dir);
        // Joined as Program.Main does.
        controller = new ControllerMain(form);
        // The form must be shown, because a control's Visible property reads false while its form
        // is hidden, and Message depends on it.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(dir, true);
    }

    T Find<T>(string name) where T : Control
    {
        // Single throws when no control, or more than one, has the name, so a renamed control
        // fails the test instead of yielding null.
        return (T)form.Controls.Find(name, true).Single();
    }

    string Message
    {
        // Returns null while the label is hidden, which separates "no message yet" from any text;
        // the hashing test polls on this.
        get { return Find<Label>("lblMessage").Visible ? Find<Label>("lblMessage").Text : null; }
    }

    string WriteInput(string content)
    {
        string file = Path.Combine(dir, "list.txt");
        File.WriteAllText(file, content);
        return file;
    }

    string[] Output(string extension)
    {
        // For example, an extension of MD5 reads list.MD5 from the test directory.
        return File.ReadAllLines(Path.Combine(dir, "list." + extension));
    }

    [Fact]
    public void StartShowsHashFileDisabledAndNoMessage()
    {
        Assert.False(Find<Button>("btnHashFile").Enabled);
        Assert.Null(Message);
    }

    [Fact]
    public void InputFileIsShownOrRejected()
    {
        controller.InputFileSelected(WriteInput("a@b.co"));
        // The button shows only the file name after four spaces, not the full path.
        Assert.Equal("    list.txt", Find<Button>("btnSelectSourceFile").Text);

        controller.InputFileSelected(Path.Combine(dir, "missing.txt"));
        Assert.Equal("File does not exists. missing.txt", Message);

        // A path ending in a separator has an empty file name, which draws a different message
        // than a missing file.
        controller.InputFileSelected(dir + Path.DirectorySeparatorChar);
        Assert.Equal("Invalid file name", Message);
    }

    [Fact]
    public void OutputDirectoryIsShownOrRejected()
    {
        controller.OutputDirectorySelected(dir);
        Assert.Equal("    " + dir, Find<Button>("btnSelectOutputFile").Text);

        string missing = Path.Combine(dir, "missing");
        controller.OutputDirectorySelected(missing);
        Assert.Equal("Directory does not exists. " + missing, Message);
    }

    [Fact]
    public void HashTypeIsShownAndHashFileEnabledOnceAllThreeAreSet()
    {
        Button hashFile = Find<Button>("btnHashFile");
        controller.InputFileSelected(WriteInput("a@b.co"));
        controller.OutputDirectorySelected(dir);
        Assert.False(hashFile.Enabled);

        controller.HashTypeSelected(HashType.MD5);
        Assert.Equal("MD5", Find<ComboBox>("cbHashMethod").SelectedItem);
        Assert.True(hashFile.Enabled);
    }

    [Fact]
    public void HashFileWritesTheLowerCasedHashesAndCompletes()
    {
        // LF endings: the progress estimate counts two bytes a line and so runs past the file's length.
        controller.InputFileSelected(WriteInput("John.Doe@Example.COM\n\nsecond@test.org\n"));
        controller.OutputDirectorySelected(dir);
        controller.HashTypeSelected(HashType.MD5);

        controller.HashFileClicked();
        // Polls at most 500 times at 20 ms each, about ten seconds, and pumps the message loop so
        // the worker's completion can reach the label.
        for (int i = 0; i < 500 && Message == null; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }

        Assert.Equal("Completed", Message);
        // Three lines give two hashes: the blank line is skipped and the mixed-case address is
        // lowercased first.
        Assert.Equal(new[] { Md5John, Md5Second }, Output("MD5"));
        // Even with the estimate running past the file's length, the bar must end at exactly 100.
        Assert.Equal(100, Find<ProgressBar>("progressBar").Value);
    }

    [Fact]
    public void StartWritesSha256File()
    {
        string file = WriteInput("John.Doe@Example.COM\nsecond@test.org\n");
        // Start returns null on success and a report string otherwise.
        Assert.Null(HashWorker.Start(new HashTask { InputFile = file, OutputDirectory = dir, HashType = HashType.SHA256 }));
        Assert.Equal(new[] { Sha256John, Sha256Second }, Output("SHA256"));
    }

    [Fact]
    public void HashMethodsLowerCaseTrimAndPassEmptyThrough()
    {
        var worker = new HashWorker();
        Assert.Equal(Md5Ab, worker.GetMd5LowerEmail("A@B.CO"));
        Assert.Equal(Sha256Ab, worker.GetSha256LowerEmail("A@B.CO"));
        Assert.Equal("", worker.GetSha256LowerEmail(""));
        // A null input still yields a hash, while the SHA-256 lower-email method hands an empty
        // string back unchanged.
        Assert.Equal(Md5Empty, worker.GetMd5Hash(null));
        Assert.Equal(Md5Ab, worker.GetMd5Hash(" a@b.co ", true));
        Assert.Equal(Sha256Ab, worker.GetSha256Hash(" a@b.co ", true));
    }

    [Fact]
    public void InvalidLinesAreReportedWithFileLineNumbersUpToTenAndNothingIsWritten()
    {
        string file = WriteInput("a@b.co\n\n" + string.Concat(Enumerable.Repeat("not an address\n", 11)));
        string report = HashWorker.Start(new HashTask { InputFile = file, OutputDirectory = dir, HashType = HashType.MD5 });

        // Line numbers count the blank line, so the bad lines start at 3, and only ten of the
        // eleven are reported.
        string expected = string.Concat(Enumerable.Range(3, 10).Select(n => "Invalid email address in line " + n + Environment.NewLine));
        Assert.Equal(expected, report);
        // Validation fails before any output file is created.
        Assert.False(File.Exists(Path.Combine(dir, "list.MD5")));
    }

    [Fact]
    public void BadLineAfterTheCheckedSampleStopsHashingThere()
    {
        string file = WriteInput(string.Concat(Enumerable.Repeat("a@b.co\n", 100)) + "bad line\nsecond@test.org\n");
        string result = HashWorker.Start(new HashTask { InputFile = file, OutputDirectory = dir, HashType = HashType.MD5 });

        Assert.Equal("Invalid email in line 101: bad line " + Environment.NewLine, result);
        // Hashes written before the bad line stay in the output file.
        Assert.Equal(Enumerable.Repeat(Md5Ab, 100), Output("MD5"));
    }

    [Fact]
    public void MissingInputFileIsReportedOnceThroughOnComplete()
    {
        var worker = new HashWorker();
        var completed = new List<string>();
        worker.OnComplete += completed.Add;

        string result = worker.ValidateAndHash(new HashTask { InputFile = Path.Combine(dir, "missing.txt"), OutputDirectory = dir });

        Assert.Contains("missing.txt", result);
        // The returned string and the single OnComplete argument must be the same report.
        Assert.Equal(new[] { result }, completed);
    }
}
