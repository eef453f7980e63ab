/*
 * Drives the help window end to end through its own private controls. Each test saves ARG0 and
 * ARG1 as Program does, builds Form_Main, and reaches its designer fields by reflection. It then
 * acts on them with PerformClick, by setting properties or by calling protected On... methods. It
 * pumps the message loop until the browser is idle and checks the title, status text, index tree,
 * browser Url, written result page and saved settings. Parallel runs are off because every test
 * shares the process's current directory, the work folder and the user settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using commHelp;
using commHelp.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace commHelp.Tests
{
    // Each test starts Form_Main as Program does and works it through its own controls. The
    // callers' help folders are laid out under work/ beside the tests, where MONO_IOMAP=all
    // opens C:\KIPONET\..., and pages load through the browser-engine stand-in in stubs/.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The tests pass the caller both as "nkeditor" and as "NKEditor", and expect this one
        /// folder for each spelling.
        /// </summary>
        private const string NKEDITOR_HELP = @"C:\KIPONET\NKEditor\Help\help\";

        /// <summary>
        /// Every form that Start builds, so Dispose closes it even when an assertion fails partway
        /// through a test.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit makes a new instance for each test, so this rebuilds the folders and clears the
        /// settings before every test.
        /// </summary>
        public FormMainTests()
        {
            string work = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work");
            // The source help pages, four folder levels above the test binaries.
            string help = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "help");
            // Dropping work removes files an earlier test wrote or changed, such as result.html or
            // the broken helpindex.xml. Without this, the check that a blank search writes no
            // result page could fail because of a leftover file.
            if (Directory.Exists(work)) Directory.Delete(work, true);
            // On Linux "C:/KIPONET/..." is not a rooted path, so Path.Combine nests it under work,
            // for example work/C:/KIPONET/NEW_VIEWFILE/help.
            foreach (string folder in new[] { "C:/KIPONET/NEW_VIEWFILE", "C:/KIPONET/NKEditor/Help", "C:/Syveto/JukeBox/evbeTor/Program", "C:/KIPONET/KOPATENTIN3.0" })
            {
                string target = Path.Combine(work, folder, "help");
                Directory.CreateDirectory(target);
                // Every caller gets the same files, which is why the theory expects the same three
                // top index entries for all four callers.
                foreach (string file in Directory.GetFiles(help))
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            // Paths such as C:\KIPONET\... are not rooted on Linux and resolve against the current
            // directory, which here is work.
            Directory.SetCurrentDirectory(work);

            // Each test starts as a new user: the settings saved by the tests before are dropped.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The user settings are stored under a folder named after the test assembly; deleting
            // it resets ZoomValue to its default and empties KeyWord. That is why zoom starts at
            // 100% and the term list starts empty.
            foreach (string company in Directory.GetDirectories(data))
                foreach (string saved in Directory.GetDirectories(company, "commHelp.Tests_*"))
                    Directory.Delete(saved, true);
        }

        /// <summary>
        /// Forms that Escape already closed are disposed again here, which Dispose allows.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
        }

        // As Program.Main: the arguments go to ARG0/ARG1, then the form is shown.
        private Form_Main Start(string caller, string term = "", EventHandler statusChanged = null)
        {
            // The form reads its arguments only from the settings, so they must be saved before it
            // is built.
            Settings settings = new Settings();
            settings.ARG0 = caller;
            settings.ARG1 = term;
            settings.Save();

            Form_Main form = new Form_Main();
            forms.Add(form);
            // The handler is attached before Show, so the first status message is caught as well;
            // a null handler adds nothing.
            Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Msg").TextChanged += statusChanged;
            form.Show();
            // Waits for the first page, either the home page or a caller's first match, so that
            // tests start from a loaded document.
            Pump(() => !Browser(form).IsBusy);
            return form;
        }

        /// <summary>
        /// Runs at most 500 rounds of DoEvents and a 10 ms sleep, about five seconds or more. When
        /// done is already true, the loop is skipped and only one DoEvents runs. The final
        /// assertion fails with "timed out" if the condition still does not hold.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        private static T Get<T>(Form_Main form, string name)
        {
            // Reads a private designer field by its name; if the field is renamed, GetField gives
            // null and the call throws NullReferenceException.
            return (T)typeof(Form_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static WebBrowser Browser(Form_Main form)
        {
            return Get<WebBrowser>(form, "webBrowser_HelpDoc");
        }

        // Raises a control's event the way its window would, through its protected On... method.
        private static void Raise(object control, string onEvent, EventArgs e)
        {
            // Finds the method by name and by the exact runtime type of e, so KeyPressEventArgs
            // selects OnKeyPress(KeyPressEventArgs). The NonPublic flag is what lets protected
            // methods inherited from the control's base classes be found.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // Runs the action, closing each message box that it opens; returns "caption: text" of each.
        private static List<string> MessageBoxes(Action action)
        {
            // A message box runs its own modal loop, and the Windows Forms timer still ticks
            // inside it. Each tick closes the box, which lets the blocked call return and the
            // action go on.
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    // The boxes are found by the window's type name and read from its private text
                    // field. ToList copies the matches first because closing a box changes
                    // OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        shown.Add(box.Text + ": " + text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static string Status(Form_Main form)
        {
            return Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Msg").Text;
        }

        // The pages that result.html links, read back in KSC5601 as it is written.
        private static IEnumerable<string> ResultLinks(string helpFolder)
        {
            string result = File.ReadAllText(helpFolder + "result.html", Encoding.GetEncoding("KSC5601"));
            // Keeps each quoted piece that ends in ".html" and reduces it to a file name, so
            // href="C:\...\help\savexml.html" gives savexml.html. The links come back in page
            // order.
            return result.Split('"').Where(s => s.EndsWith(".html")).Select(Path.GetFileName);
        }

        private static Color Pixel(Image image)
        {
            // Compares images by the one pixel at (8, 8), inside the 16-pixel icons of
            // imageList_16.
            return ((Bitmap)image).GetPixel(8, 8);
        }

        /// <summary>
        /// Main blocks in Application.Run, so the checks run from a timer inside that loop. Once
        /// the page has loaded, the timer records the title and disposes the form, which ends Run.
        /// </summary>
        [Fact]
        public void Program_keeps_the_arguments_in_the_settings_and_opens_the_help_window()
        {
            string title = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    Form_Main form = Application.OpenForms.OfType<Form_Main>().FirstOrDefault();
                    if (form == null || Browser(form).IsBusy) return;
                    title = form.Text;
                    form.Dispose();
                };
                timer.Start();
                // Main has no access modifier, which makes it private, hence the NonPublic lookup;
                // only one argument is passed, so ARG1 must come out empty.
                typeof(Form_Main).Assembly.GetType("commHelp.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "IntegrationViewer" } });
            }

            Assert.Equal("통합뷰어 도움말", title);
            Assert.Equal("IntegrationViewer", new Settings().ARG0);
            Assert.Equal("", new Settings().ARG1);
        }

        [Fact]
        public void Unknown_caller_shows_no_help_and_disables_both_tool_strips()
        {
            // "foo" matches no known caller.
            Form_Main form = Start("foo");

            Assert.Equal("프로그램을 알 수 없는 도움말", form.Text);
            Assert.Equal("도움말 호출한 프로그램에서 정보를 받지 못했습니다.", Status(form));
            Assert.False(Get<ToolStrip>(form, "toolStrip1").Enabled);
            Assert.False(Get<ToolStrip>(form, "toolStrip2").Enabled);
            TreeView tree = Get<TreeView>(form, "treeView_Index");
            // Only the root node is built, with no children, because no index is read for an
            // unknown caller.
            Assert.Single(tree.Nodes);
            Assert.Empty(tree.Nodes[0].Nodes);
        }

        [Theory]
        [InlineData("newViewFile", "통지서 열람기 도움말", @"C:\KIPONET\NEW_VIEWFILE\help\")]
        [InlineData("nkeditor", "cytavio 전자문서 작성 S/W 도움말", NKEDITOR_HELP)]
        [InlineData("IntegrationViewer", "통합뷰어 도움말", @"C:\Syveto\JukeBox\evbeTor\Program\help\")]
        [InlineData("KOPATENTIN3.0", "서열목록작성기 도움말", @"C:\KIPONET\KOPATENTIN3.0\help\")]
        public void Known_caller_shows_its_help_home_page_and_table_of_contents(string caller, string title, string helpFolder)
        {
            List<string> messages = new List<string>();
            // Logs the status label's text on each change, so the order of the messages can be
            // checked.
            Form_Main form = Start(caller, "", (s, e) => messages.Add(((ToolStripItem)s).Text));

            Assert.Equal(title, form.Text);
            // The start message comes first; the browser's status text then shows the page loading.
            Assert.Equal(new[] { title + "을 시작합니다.", helpFolder + "welcom.html" }, messages);
            Assert.Equal(new Uri(helpFolder + "welcom.html"), Browser(form).Url);
            Assert.True(Get<ToolStrip>(form, "toolStrip1").Enabled);
            Assert.True(Get<ToolStrip>(form, "toolStrip2").Enabled);

            // The index root is stored under the key "R" and carries the window's title as its
            // text.
            TreeNode root = Get<TreeView>(form, "treeView_Index").Nodes["R"];
            Assert.Equal(title, root.Text);
            Assert.True(root.IsExpanded);
            Assert.Equal(new[] { "시작하기", "문서 작성", "XML 관련 FAQ" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode book = root.Nodes["WRITE"];
            // Book nodes use image 0, with image 1 when selected, and have no Tag; page nodes use
            // image 2 for both states and keep their file in Tag. A null Tag is what makes
            // selecting a book open nothing.
            Assert.Equal(0, book.ImageIndex);
            Assert.Equal(1, book.SelectedImageIndex);
            Assert.Null(book.Tag);
            Assert.Equal(new[] { "NEWDOC", "SAVEXML", "SIGN", "FORMAT" }, book.Nodes.Cast<TreeNode>().Select(n => n.Name));
            TreeNode page = book.Nodes["FORMAT"].Nodes["XMLTAG"];
            Assert.Equal(2, page.ImageIndex);
            Assert.Equal(2, page.SelectedImageIndex);
            Assert.Equal("xmltag.html", page.Tag);
            Assert.Equal("faq.html", root.Nodes["FAQ"].Tag);
        }

        [Fact]
        public void Broken_index_is_reported_and_the_window_still_opens()
        {
            // The second item has no link attribute. The index is overwritten only in NKEditor's
            // copy, and the constructor restores it for the next test.
            File.WriteAllText(NKEDITOR_HELP + "helpindex.xml",
                "<helpindex><item title=\"소개\" key=\"INTRO\" type=\"c\" link=\"intro.html\" /><item title=\"링크 없음\" key=\"NOLINK\" type=\"c\" /></helpindex>");
            Form_Main form = null;

            // The boxes are modal and would block Start, so Start runs inside MessageBoxes.
            List<string> boxes = MessageBoxes(() => form = Start("NKEditor"));

            Assert.Equal(2, boxes.Count);
            Assert.StartsWith("목차 XML 오류: ", boxes[0]);
            Assert.Equal("목차오류: 도움말 목차를 초기화할 수 없습니다.", boxes[1]);
            Assert.True(form.Visible);
            // INTRO, read before the failing item, stays in the tree after the error.
            Assert.Equal("INTRO", Get<TreeView>(form, "treeView_Index").Nodes["R"].Nodes[0].Name);
        }

        [Fact]
        public void Selecting_a_page_opens_it_and_a_book_opens_nothing()
        {
            Form_Main form = Start("NKEditor");
            TreeView tree = Get<TreeView>(form, "treeView_Index");

            // Setting SelectedNode raises the tree's selection event, which is what opens the
            // page.
            tree.SelectedNode = tree.Nodes.Find("INTRO", true)[0];
            Pump(() => !Browser(form).IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "intro.html"), Browser(form).Url);

            tree.SelectedNode = tree.Nodes.Find("WRITE", true)[0];
            // No load starts for a book node, so the browser is idle at once and the Url is
            // unchanged.
            Assert.False(Browser(form).IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "intro.html"), Browser(form).Url);
        }

        [Fact]
        public void Search_writes_a_ksc5601_result_page_with_a_heading_per_parent_and_shows_it()
        {
            Form_Main form = Start("NKEditor");
            Get<ToolStripComboBox>(form, "toolStripComboBox_KeyWord").Text = "xml";

            Get<ToolStripButton>(form, "toolStripButton_Search").PerformClick();
            Pump(() => !Browser(form).IsBusy);

            string result = File.ReadAllText(NKEDITOR_HELP + "result.html", Encoding.GetEncoding("KSC5601"));
            Assert.Contains("<title>'xml' 검색결과</title>", result);
            // Type "c" pages only, matched without case: the FAQ entry (type "f") is left out.
            Assert.Equal(new[] { "savexml.html", "sign.html", "xmltag.html" }, ResultLinks(NKEDITOR_HELP));
            // Splitting on "<h3" gives one more piece than there are headings: 3 pieces − 1 = 2.
            // The headings are "문서 작성" above savexml and sign, and "서식 지정" above xmltag.
            Assert.Equal(2, result.Split(new[] { "<h3" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("※ 문서 작성", result);
            Assert.Contains("※ 서식 지정", result);
            Assert.Contains("> XML서명넣기</a>", result);
            Assert.Equal(new Uri(NKEDITOR_HELP + "result.html"), Browser(form).Url);
            Assert.Equal("도움말 검색완료", Status(form));
        }

        [Fact]
        public void Enter_searches_with_the_spaces_of_the_term_and_the_titles_removed()
        {
            Form_Main form = Start("NKEditor");
            ToolStripComboBox box = Get<ToolStripComboBox>(form, "toolStripComboBox_KeyWord");
            box.Text = "새 문서";

            // '\r' is the character the Enter key sends.
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
            Pump(() => !Browser(form).IsBusy);

            // With the spaces removed from both the term and the titles, "새 문서" matches only the
            // page newdoc.html.
            Assert.Equal(new[] { "newdoc.html" }, ResultLinks(NKEDITOR_HELP));
            Assert.Equal(new Uri(NKEDITOR_HELP + "result.html"), Browser(form).Url);
        }

        [Fact]
        public void Search_without_a_match_shows_notfound_and_a_blank_term_asks_for_one()
        {
            Form_Main form = Start("NKEditor");
            ToolStripComboBox box = Get<ToolStripComboBox>(form, "toolStripComboBox_KeyWord");
            ToolStripButton search = Get<ToolStripButton>(form, "toolStripButton_Search");

            box.Text = "없는 제목";
            search.PerformClick();
            Pump(() => !Browser(form).IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "notfound.html"), Browser(form).Url);
            Assert.Equal("검색어에 대한 도움말이 없습니다.", Status(form));

            // Neither the unmatched search nor the blank one wrote result.html. Neither term was
            // added to the list, so only searches that find something keep their term.
            box.Text = "   ";
            Assert.Equal(new[] { "검색어 입력확인: 검색어를 입력하십시오." }, MessageBoxes(() => search.PerformClick()));
            Assert.False(File.Exists(NKEDITOR_HELP + "result.html"));
            Assert.Empty(box.Items);
        }

        [Fact]
        public void A_new_term_is_kept_once_and_listed_at_the_next_start_where_picking_it_searches()
        {
            Form_Main form = Start("NKEditor");
            ToolStripComboBox box = Get<ToolStripComboBox>(form, "toolStripComboBox_KeyWord");
            box.Text = "글꼴";
            Get<ToolStripButton>(form, "toolStripButton_Search").PerformClick();
            // The second search with the same term must not add it again.
            Get<ToolStripButton>(form, "toolStripButton_Search").PerformClick();
            Assert.Equal(new[] { "글꼴" }, box.Items.Cast<string>());
            // The term is saved to the settings at once, not only when the window closes.
            Assert.Equal(new[] { "글꼴" }, new Settings().KeyWord.Cast<string>());
            form.Dispose();

            form = Start("NKEditor");
            box = Get<ToolStripComboBox>(form, "toolStripComboBox_KeyWord");
            Assert.Equal(new[] { "글꼴" }, box.Items.Cast<string>());
            // Deleting the file proves that picking the item runs the search again rather than
            // showing the old page.
            File.Delete(NKEDITOR_HELP + "result.html");

            // Choosing a listed term starts a search with no button click.
            box.SelectedIndex = 0;
            Pump(() => !Browser(form).IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "result.html"), Browser(form).Url);
            Assert.Equal(new[] { "font.html" }, ResultLinks(NKEDITOR_HELP));
        }

        [Fact]
        public void Search_from_the_caller_opens_the_first_match_or_silently_stays_home()
        {
            Form_Main form = Start("NKEditor", "xml");
            // A term from the caller opens the first match directly rather than the result page.
            Assert.Equal(new Uri(NKEDITOR_HELP + "savexml.html"), Browser(form).Url);

            // This checks that no box opens; the first form stays in forms until Dispose.
            List<string> boxes = MessageBoxes(() => form = Start("NKEditor", "없는 제목"));
            Assert.Empty(boxes);
            Assert.Equal(new Uri(NKEDITOR_HELP + "welcom.html"), Browser(form).Url);
        }

        [Fact]
        public void Zoom_applies_to_this_and_later_pages_and_is_used_at_the_next_start()
        {
            Form_Main form = Start("NKEditor");
            ToolStripStatusLabel zoom = Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_ZoomStat");
            // The form writes the zoom from the settings into the body's style, "zoom:100%" by
            // default.
            Assert.Equal("zoom:100%", Browser(form).Document.Body.Style);
            Assert.Equal("100%", zoom.Text);

            // One click adds 20 to the zoom: 100 → 120. The new value is saved at once.
            Get<ToolStripButton>(form, "toolStripButton_ZoomIn").PerformClick();
            Assert.Equal("zoom:120%", Browser(form).Document.Body.Style);
            Assert.Equal("120%", zoom.Text);
            Assert.Equal("120", new Settings().ZoomValue);

            TreeView tree = Get<TreeView>(form, "treeView_Index");
            // A page opened afterwards also gets 120%, so the zoom is set again on each new
            // document.
            tree.SelectedNode = tree.Nodes.Find("FONT", true)[0];
            Pump(() => !Browser(form).IsBusy);
            Assert.Equal("zoom:120%", Browser(form).Document.Body.Style);
            form.Dispose();

            form = Start("NKEditor");
            Assert.Equal("zoom:120%", Browser(form).Document.Body.Style);
            Assert.Equal("120%", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_ZoomStat").Text);
        }

        [Fact]
        public void Zoom_stops_at_300_and_at_40()
        {
            Form_Main form = Start("NKEditor");
            ToolStripButton zoomIn = Get<ToolStripButton>(form, "toolStripButton_ZoomIn");
            ToolStripButton zoomOut = Get<ToolStripButton>(form, "toolStripButton_ZoomOut");

            // Ten clicks at 20 each take 100 to 300, so the eleventh checks that the zoom stops
            // there.
            for (int i = 0; i < 11; i++) zoomIn.PerformClick();
            Assert.Equal("zoom:300%", Browser(form).Document.Body.Style);
            Assert.Equal("300", new Settings().ZoomValue);

            // These clicks are enough to go from 300 past 40, so the result shows where the lower
            // bound holds.
            for (int i = 0; i < 14; i++) zoomOut.PerformClick();
            Assert.Equal("zoom:40%", Browser(form).Document.Body.Style);
            Assert.Equal("40%", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_ZoomStat").Text);
        }

        [Fact]
        public void Browsing_goes_back_forward_home_refreshes_stops_and_mirrors_the_status_text()
        {
            Form_Main form = Start("NKEditor");
            WebBrowser browser = Browser(form);
            TreeView tree = Get<TreeView>(form, "treeView_Index");
            ToolStripButton prev = Get<ToolStripButton>(form, "toolStripButton_PrevPage");
            ToolStripButton next = Get<ToolStripButton>(form, "toolStripButton_NextPage");
            tree.SelectedNode = tree.Nodes.Find("INTRO", true)[0];
            Pump(() => !browser.IsBusy);
            // The status label mirrors the browser's status text, which the stub engine sets to
            // the full page path.
            Assert.Equal(NKEDITOR_HELP + "intro.html", Status(form));

            // Mono's WebBrowser never raises these two events; they are raised here where a browser would.
            Raise(browser, "OnCanGoBackChanged", EventArgs.Empty);
            prev.PerformClick();
            Pump(() => !browser.IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "welcom.html"), browser.Url);
            Raise(browser, "OnCanGoForwardChanged", EventArgs.Empty);
            next.PerformClick();
            Pump(() => !browser.IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "intro.html"), browser.Url);

            int completed = 0;
            // The counter is attached only now, so earlier loads do not count and a Refresh must
            // add exactly one completion.
            browser.DocumentCompleted += (s, e) => completed++;
            Get<ToolStripButton>(form, "toolStripButton_Refresh").PerformClick();
            Pump(() => !browser.IsBusy);
            Assert.Equal(1, completed);
            Assert.Equal(new Uri(NKEDITOR_HELP + "intro.html"), browser.Url);

            Get<ToolStripButton>(form, "toolStripButton_GoHome").PerformClick();
            // The stub finishes a load from a queued BeginInvoke callback. Stop raises its load
            // counter, so the queued callback for the home page sees a newer number and returns.
            // The 20 DoEvents below let that callback run, and completed stays at 1.
            Get<ToolStripButton>(form, "toolStripButton_Stop").PerformClick();
            for (int i = 0; i < 20; i++) Application.DoEvents();
            Assert.Equal(1, completed);

            Get<ToolStripButton>(form, "toolStripButton_GoHome").PerformClick();
            Pump(() => !browser.IsBusy);
            Assert.Equal(new Uri(NKEDITOR_HELP + "welcom.html"), browser.Url);
            // The second trip home is not stopped, so it completes and makes 2.
            Assert.Equal(2, completed);
        }

        [Fact]
        public void Pushpin_toggles_top_most_with_its_image_and_tooltip()
        {
            Form_Main form = Start("NKEditor");
            ToolStripButton pin = Get<ToolStripButton>(form, "toolStripButton_Pushpin");
            ImageList images = Get<ImageList>(form, "imageList_16");

            pin.PerformClick();
            Assert.True(form.TopMost);
            // Pinning shows image 4 with the tooltip "창 고정 해제"; unpinning shows image 3 with "창
            // 고정".
            Assert.Equal(Pixel(images.Images[4]), Pixel(pin.Image));
            Assert.Equal("창 고정 해제", pin.ToolTipText);

            pin.PerformClick();
            Assert.False(form.TopMost);
            Assert.Equal(Pixel(images.Images[3]), Pixel(pin.Image));
            // Checks that images 3 and 4 differ at the sampled pixel; otherwise the equality check
            // above would prove nothing.
            Assert.NotEqual(Pixel(images.Images[4]), Pixel(pin.Image));
            Assert.Equal("창 고정", pin.ToolTipText);
        }

        [Fact]
        public void Index_pane_hides_and_comes_back_at_its_old_width()
        {
            Form_Main form = Start("NKEditor");
            SplitContainer split = Get<SplitContainer>(form, "splitContainer");
            ToolStripButton toggle = Get<ToolStripButton>(form, "toolStripButton_IndexViewer");
            // The width is set before hiding, so the test can show that the pane comes back at
            // exactly this width.
            split.SplitterDistance = 250;

            toggle.PerformClick();
            Assert.False(split.Panel1.Visible);
            Assert.True(split.IsSplitterFixed);
            Assert.True(split.SplitterDistance < 250);

            toggle.PerformClick();
            Assert.True(split.Panel1.Visible);
            Assert.False(split.IsSplitterFixed);
            Assert.Equal(250, split.SplitterDistance);
        }

        [Fact]
        public void Escape_closes_the_window_from_the_form_and_from_the_browser()
        {
            Form_Main form = Start("NKEditor");
            // Escape from the form's key-up closes it; closing a shown form that is not modal also
            // disposes it.
            Raise(form, "OnKeyUp", new KeyEventArgs(Keys.Escape));
            Assert.True(form.IsDisposed);

            form = Start("NKEditor");
            // Escape pressed while the browser has focus reaches the form through the browser's
            // preview key event and closes the form too.
            Raise(Browser(form), "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Escape));
            Assert.True(form.IsDisposed);
        }
    }
}
