using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using commHelp.Properties;
using System.IO;

namespace commHelp
{
    public partial class Form_Main : Form
    {
        // Program에서 값을 받아오는 인자들..
        private const string ARG0_NEWVIEWFILE = "newViewFile";
        private const string SYSPATH_NEWVIEWFILE = @"C:\KIPONET\NEW_VIEWFILE";

        private const string ARG0_NKEDITOR = "NKEditor";
        private const string SYSPATH_NKEDITOR = @"C:\KIPONET\NKEditor\Help";

        private const string ARG0_NViewer = "IntegrationViewer";
        private const string SYSPATH_NViewer = @"C:\Syveto\JukeBox\evbeTor\Program";

        private const string ARG0_KOPATENTIN30 = "KOPATENTIN3.0";
        private const string SYSPATH_KOPATENTIN30 = @"C:\KIPONET\KOPATENTIN3.0";


        private const string HELP_HOME_FILE = @"welcom.html";
        private const string HELP_RESULT_FILE = @"result.html";
        private const string HELP_NODATA_RESULT_FILE = @"notfound.html";

        private const string HELP_INDEX_FILE = @"\helpindex.xml";
       

        // 도움말 목차 아이콘 인덱스
        /// <summary>
        /// These indexes must follow the image order in imageList_16: 0 closed book, 1 open book, 2
        /// help page, 3 pin up, 4 pin pushed.
        /// </summary>
        private const int IMAGE16_CLOSE_BOOK = 0;
        private const int IMAGE16_OPEN_BOOK = 1;
        /// <summary>
        /// AfterSelect treats a node as a page only by its image index, so 2 must stay reserved for
        /// link nodes.
        /// </summary>
        private const int IMAGE16_HELP_DOC = 2;

        // 도움말창 고정
        private const int IMAGE16_PUSHPIN_UP = 3;
        private const int IMAGE16_PUSHPIN_PUSH = 4;

        // 도움말 확대/축소
        /// <summary>
        /// Zoom moves in steps of 20 percent. From 100 it goes 120, 140 and so on up to 300. Going
        /// down, 60 reaches the floor of 40, and one more step to 20 is refused.
        /// </summary>
        private const int MAX_ZOOMIN = 300;
        private const int MIN_ZOOMOUT = 40;


        private string helpKeyWord = "";
        private string helpSysPath = "";
        private string helpContentPath = "";
        private string helpIndexPath = "";
        private string helpHomeUrl = "";
        /// <summary>
        /// This holds a percent as text and must parse as an int, or the zoom buttons throw.
        /// </summary>
        private string zoomValue = "";

        // 목차 숨김/보임 관련 멤버들
        private bool indexAreaVisible = true;
        private int IndexAreaWidth  = 0;

        // 도움말 목차를 담는 Xelement
        private XElement xHelpElement = null;

        // 도움말 내용 검색결과를 담는 StringCollection
        // | 형식으로 차례대로 큰제목|중간제목|도움말 파일명 을 넣는다..
        private StringCollection searchItems = new StringCollection();


        public Form_Main()
        {
            InitializeComponent();
        }

        #region [폼 로딩 처리]

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // commEBM에서의 도움말 호출 시 인자가..
            // arg0 = 호출 프로그램 구분명
            // arg1 = 도움말 검색어
                       

            commHelp.Properties.Settings HelpArgSetting = new commHelp.Properties.Settings();

            // 도움말 호출 프로그램에 따른 호출 도움말 설정
            if (HelpArgSetting.ARG0.ToUpper() == ARG0_NEWVIEWFILE.ToUpper())
            {
                // 통지서 열람기에서 호출 시..
                // 다른 인자들은 유저가 설정한 걸로..

                this.Text = "통지서 열람기 도움말" ;
                this.toolStripStatusLabel_Msg.Text = this.Text + "을 시작합니다.";
                helpSysPath = SYSPATH_NEWVIEWFILE;
            }
            else if (HelpArgSetting.ARG0.ToUpper() == ARG0_NKEDITOR.ToUpper())
            {
                // 전자문서작성기에서 호출 시..
                // 다른 인자들은 유저가 설정한 걸로..

                this.Text = "cytavio 전자문서 작성 S/W 도움말";
                this.toolStripStatusLabel_Msg.Text = this.Text + "을 시작합니다.";
                helpSysPath = SYSPATH_NKEDITOR;
            }
            else if (HelpArgSetting.ARG0.ToUpper() == ARG0_NViewer.ToUpper())
            {
                // JukeBox 통합뷰어에서 호출 시..
                // 다른 인자들은 유저가 설정한 걸로..

                this.Text = "통합뷰어 도움말";
                this.toolStripStatusLabel_Msg.Text = this.Text + "을 시작합니다.";
                helpSysPath = SYSPATH_NViewer;
            }
            else if (HelpArgSetting.ARG0.ToUpper() == ARG0_KOPATENTIN30.ToUpper())
            {
                // 서열목록작성기에서 호출 시..
                // 다른 인자들은 유저가 설정한 걸로..
                
                this.Text = "서열목록작성기 도움말";
                this.toolStripStatusLabel_Msg.Text = this.Text + "을 시작합니다.";
                helpSysPath = SYSPATH_KOPATENTIN30;
            }
            else
            {
                this.Text = "프로그램을 알 수 없는 도움말";
                this.toolStripStatusLabel_Msg.Text = "도움말 호출한 프로그램에서 정보를 받지 못했습니다.";
            }



            // All paths below derive from helpSysPath, so they stay empty when the caller is
            // unknown.
            if (helpSysPath.Length > 0)
            {
                helpContentPath = helpSysPath + "\\help";
                helpIndexPath   = helpContentPath + "\\" + HELP_INDEX_FILE;
                helpHomeUrl     = helpContentPath + @"\" + HELP_HOME_FILE;


                // 홈 페이지 url 
                webBrowser_HelpDoc.Navigate(helpHomeUrl);
                
            }
            else
            {
                toolStrip1.Enabled = false;
                toolStrip2.Enabled = false;
            }

            // ARG1 carries a search term from the calling tool; an empty value means no automatic
            // search.
            helpKeyWord  = HelpArgSetting.ARG1;
            zoomValue    = HelpArgSetting.ZoomValue;

            HelpArgSetting = null;
     

            // TreeView 목차

            // Node0 항상 최상위 목차 ( 옵션으로 설정할수 없음.. )
            treeView_Index.Nodes.Clear();
            // The root key "R" is the parent key that LoadHelpIndex passes for the top level. Both
            // must stay equal.
            treeView_Index.Nodes.Add("R", this.Text, IMAGE16_CLOSE_BOOK, IMAGE16_OPEN_BOOK);

            // 도움말 색인(XML)을 읽어 들임..
            // 설정파일에 색인 경로 설정은 불필요..
            if (helpIndexPath.Length > 0)
            {
                // LoadHelpIndex needs the "R" root node added above, so it must run after that.
                LoadHelpIndex();
            }

            // 검색어 초기화
            LoadKeyWordList();

            // 도움말 창 고정
            toolStripButton_Pushpin.Tag = "";

            // 입력언어 초기화 ( 한글로 )
            ImeMode = ImeMode.Hangul;


            // 외부에서 도움말 검색이 들어 올 경우 즉시 도움말을 검색해 보여준다.
            if (helpKeyWord.Length > 0)
            {
                // This runs last because it needs xHelpElement, which LoadHelpIndex fills.
                SearchHelpDocForPgmCall(helpKeyWord);
            }
        }

        #endregion


        #region [검색어 목록 관리]

        private void LoadKeyWordList()
        {
            toolStripComboBox_KeyWord.Items.Clear();

            commHelp.Properties.Settings helpSetting = new commHelp.Properties.Settings();

            StringCollection arrKey = helpSetting.KeyWord;

            if (arrKey != null)
            {
                // 이전에 사용한 검색어 목록 초기화
                for (int i = 0; i < arrKey.Count; i++)
                {
                    toolStripComboBox_KeyWord.Items.Add(arrKey[i]);
                }
            }
        }

        private void AddKeyWordList(string keyWord)
        {
            commHelp.Properties.Settings helpSetting = new commHelp.Properties.Settings();

            StringCollection arrKey = helpSetting.KeyWord;
            // KeyWord is null when no search term has ever been saved.
            if (arrKey == null) arrKey = new StringCollection();
            // Nothing here checks for duplicates. SearchHelpDoc calls this only for terms not
            // already in the combo box.
            arrKey.Add(keyWord);

            helpSetting.KeyWord = arrKey;
            helpSetting.Save();
        }

        #endregion

        #region [도움말 목차 읽기]

        private void LoadHelpIndex ()
        {
            // Xml 색인 파일 로딩
            StreamReader sr = new StreamReader(helpIndexPath);
            string msgXml = "";
            while (!sr.EndOfStream)
            {
                string rLine = sr.ReadLine();
                msgXml += rLine;
            }
            sr.Close();
            sr = null;
            // The lines are joined without line breaks, so any text that spans two lines in the
            // file loses the break between them.
            xHelpElement = XElement.Parse(msgXml);

            if (!ReadXmlIndex(xHelpElement, "R"))
            {
                MessageBox.Show("도움말 목차를 초기화할 수 없습니다.", "목차오류");
            }
            else
            {
                treeView_Index.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Help 색인 파일을 읽어 TreeView를 세팅한다.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private bool ReadXmlIndex (XElement element, string treeParentKey)
        {
            try
            {
                // A leaf element has no children to add, so it counts as success; this is also
                // where the recursion stops.
                if (element.Elements().Count() == 0)
                {
                    return true;
                }

                // The parent node is looked up by key over the whole tree, and only the first
                // match is used. A key must exist before its children are added, which the
                // depth-first order guarantees.
                TreeNode[] parentNodes = treeView_Index.Nodes.Find(treeParentKey, true);

                // Elements() is enumerated again on every pass, so each level costs quadratic time
                // in its child count.
                for (int i = 0; element.Elements().Count() > i; i++)
                 {
                    XElement child = element.Elements().ElementAt(i);
                    if (child.NodeType == XmlNodeType.Element)
                    {
                        // A missing title, key or type attribute throws here. The catch turns it
                        // into a message box and a false return.
                        string n_Title = child.Attribute("title").Value;
                        string n_Key   = child.Attribute("key").Value;
                        string n_Type  = child.Attribute("type").Value;

                        // Type "i" is a book with no page. Every other type must carry a link
                        // attribute, or reading it below throws.
                        if (n_Type == "i")
                        {
                            // 책 목차 형식
                            parentNodes[0].Nodes.Add(n_Key, n_Title, IMAGE16_CLOSE_BOOK, IMAGE16_OPEN_BOOK);
                        }
                        else
                        {
                            // 목차 도움말 파일명..
                            string n_Link  = child.Attribute("link").Value;

                            // 링크 목차 형식
                            parentNodes[0].Nodes.Add(n_Key, n_Title, IMAGE16_HELP_DOC, IMAGE16_HELP_DOC);

                            // The new node is found again by key across the whole tree to attach
                            // its link. If two index entries share a key, the link lands on the
                            // earlier node, so keys must be unique across the whole index.
                            TreeNode[] mNode = treeView_Index.Nodes.Find(n_Key, true);
                            mNode[0].Tag = n_Link;
                        }

                        // 본 Child 노드를 부모로 하는 하부 노드 세팅 요청
                        if (!ReadXmlIndex(child, n_Key))
                        {
                            return false;
                        }
                    }
                 }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "목차 XML 오류");

                return false;
            }


            return true;
        }

        #endregion

        #region [버튼 이벤트 처리]

        private void toolStripButton_Search_Click(object sender, EventArgs e)
        {
            SearchHelpDoc(toolStripComboBox_KeyWord.Text);
        }

        private void toolStripButton_Pushpin_Click(object sender, EventArgs e)
        {
            // "" or "P"
            string nowPinVal = toolStripButton_Pushpin.Tag.ToString();
            

            // 현재 창 고정 값
            if (nowPinVal == "P" )
            {
                // 창 고정 값 초기화
                toolStripButton_Pushpin.Tag = "";

                // 아이콘 및 설명 변경
                toolStripButton_Pushpin.Image = imageList_16.Images[IMAGE16_PUSHPIN_UP];
                toolStripButton_Pushpin.ToolTipText = "창 고정";

                // 핀 고정 처리
                this.Visible = false;
                // The form is hidden and shown again around the TopMost change so the new z-order
                // takes effect at once.
                TopMost = false;
                this.Visible = true;
            }
            else
            {
                // 창 고정 설정
                toolStripButton_Pushpin.Tag = "P";

                // 아이콘 및 설명 변경
                toolStripButton_Pushpin.Image = imageList_16.Images[IMAGE16_PUSHPIN_PUSH];
                toolStripButton_Pushpin.ToolTipText = "창 고정 해제";

                
                // 핀 고정 처리
                this.Visible = false;
                TopMost = true;
                this.Visible = true;
            }

        }

        private void toolStripButton_ZoomIn_Click(object sender, EventArgs e)
        {
            // The value is checked after adding the step, so 300 + 20 = 320 is refused and 300
            // stays.
            int nowZoomVal = Int32.Parse(zoomValue);

            nowZoomVal = nowZoomVal + 20;
            
            if (nowZoomVal > MAX_ZOOMIN)
            {
                // 최대 확대
            }
            else
            {
                // 세팅 값 변경
                zoomValue = nowZoomVal.ToString();

                // The zoom is applied to the current page at once. DocumentCompleted applies it
                // again to every page loaded later.
                webBrowser_HelpDoc.Document.Body.Style = "zoom:" + zoomValue + "%";
                toolStripStatusLabel_ZoomStat.Text = zoomValue + "%";

               // 개인 설정 저장

                commHelp.Properties.Settings helpSetting = new commHelp.Properties.Settings();
                helpSetting.ZoomValue = zoomValue;

                helpSetting.Save();
                helpSetting = null;

            }
        }

        private void toolStripButton_ZoomOut_Click(object sender, EventArgs e)
        {
            int nowZoomVal = Int32.Parse(zoomValue);

            nowZoomVal = nowZoomVal - 20;


            // The value is checked after subtracting the step, so 40 - 20 = 20 is refused and 40
            // stays.
            if (nowZoomVal < MIN_ZOOMOUT )
            {
                // 최대 축소
            }
            else
            {
                // 세팅 값 변경
                zoomValue = nowZoomVal.ToString();

                webBrowser_HelpDoc.Document.Body.Style = "zoom:" + zoomValue + "%";
                toolStripStatusLabel_ZoomStat.Text = zoomValue + "%";

                // 개인 설정 저장

                commHelp.Properties.Settings helpSetting = new commHelp.Properties.Settings();
                helpSetting.ZoomValue = zoomValue;

                helpSetting.Save();
                helpSetting = null;
            }
        }

        private void toolStripButton_IndexViewer_Click(object sender, EventArgs e)
        {
            if (indexAreaVisible)
            {
                indexAreaVisible = false;
                // The width is saved before collapsing so the next toggle can restore it. It stays
                // 0 until the panel has been hidden once.
                IndexAreaWidth = splitContainer.SplitterDistance;

                splitContainer.Panel1.Hide();
                splitContainer.SplitterDistance = 0;
                splitContainer.IsSplitterFixed = true;
            }
            else
            {
                indexAreaVisible = true;
                // The distance is restored before the panel is shown, so the tree comes back at
                // its old width.
                splitContainer.SplitterDistance = IndexAreaWidth;
                splitContainer.Panel1.Show();
                splitContainer.IsSplitterFixed = false;
            }            

        }

        private void toolStripButton_Print_Click(object sender, EventArgs e)
        {
            // 도움말 문서영역만 따로 인쇄하는 기능

            webBrowser_HelpDoc.ShowPrintPreviewDialog();
        }

        #endregion

        #region [목차 항목 클릭 이벤트]

        private void treeView_Index_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (treeView_Index.SelectedNode == null)
            {
                // 선택된게..
            }
            else if (treeView_Index.SelectedNode.ImageIndex == IMAGE16_HELP_DOC)
            {
                // The Tag holds the link relative to the help folder, as set in ReadXmlIndex.
                string url = helpContentPath + "\\" + treeView_Index.SelectedNode.Tag.ToString();
                webBrowser_HelpDoc.Navigate(url);
            }
        }

        #endregion

        #region [웹페이지 이동 버튼]

        private void toolStripButton_PrevPage_Click(object sender, EventArgs e)
        {
            // 이전 페이지로 이동
            // 이전 버튼이 비활성화 상태일 때는 이벤트 X
            webBrowser_HelpDoc.GoBack();
        }

        private void webBrowser_HelpDoc_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Each navigation produces a fresh document body, so the zoom style must be set again
            // on every load.
            webBrowser_HelpDoc.Document.Body.Style = "zoom:" + zoomValue + "%";
            toolStripStatusLabel_ZoomStat.Text = zoomValue + "%";            
        }

        private void webBrowser_HelpDoc_StatusTextChanged(object sender, EventArgs e)
        {
            toolStripStatusLabel_Msg.Text = webBrowser_HelpDoc.StatusText;
        }

        private void webBrowser_HelpDoc_CanGoBackChanged(object sender, EventArgs e)
        {
            toolStripButton_PrevPage.Enabled = webBrowser_HelpDoc.CanGoBack;
        }       

        private void webBrowser_HelpDoc_CanGoForwardChanged(object sender, EventArgs e)
        {
            toolStripButton_NextPage.Enabled = webBrowser_HelpDoc.CanGoForward;
        }

        private void toolStripButton_NextPage_Click(object sender, EventArgs e)
        {
            webBrowser_HelpDoc.GoForward();
        }

        private void toolStripButton_GoHome_Click(object sender, EventArgs e)
        {
            // 홈페이지로 이동
            webBrowser_HelpDoc.Navigate(helpHomeUrl);
        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            //검색이나 페이지 이동없이 계속 초기화 상태인 경우도 있음..
            webBrowser_HelpDoc.Refresh();
        }

        private void toolStripButton_Stop_Click(object sender, EventArgs e)
        {
            webBrowser_HelpDoc.Stop();
        }

        #endregion

        #region [검색 처리]

        private void toolStripComboBox_KeyWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter 키 입력으로 인한 검색
                if (toolStripComboBox_KeyWord.Text.Length > 0)
                {
                    SearchHelpDoc(toolStripComboBox_KeyWord.Text);
                }
            }
        }

        private void toolStripComboBox_KeyWord_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 이전 검색어 목록 항목 선택으로 인한 검색

            if (toolStripComboBox_KeyWord.Text.Length > 0)
            {
                SearchHelpDoc(toolStripComboBox_KeyWord.Text);
            }
        }

        private void SearchHelpDoc (string keyWord)
        {
            // 검색 현황 메시지 초기화
            toolStripStatusLabel_Msg.Text = "";
            

            // 처리시 무조건 검색어에서 공백을 제거한다..


            string searchItem = keyWord.Trim();

            // A term made only of spaces trims to empty and is refused here.
            if (searchItem.Length == 0)
            {
                MessageBox.Show("검색어를 입력하십시오.", "검색어 입력확인");
                return;                
            }
            

            // 검색위해 도움말 XElement 가 있는지 체킹
            if (xHelpElement == null)
            {
                MessageBox.Show("도움말이 준비되지 않았습니다.", "도움말 초기화 오류");
                return;
            }
            // 검색어가 있는 도움말의 목차를 추출한다.


            searchItem = searchItem.Replace(" ", "");

            //--- 검색 처리 ---

            searchItems.Clear();

            toolStripStatusLabel_Msg.Text = "도움말을 검색하고 있습니다...";

            // searchItems is cleared above, so only this run's matches are present afterwards.
            bool retFlag = SearchXml(xHelpElement, searchItem);

            if (!retFlag)                
            {
                MessageBox.Show("도움말을 검색하면서 오류가 발생하였습니다.", "도움말 검색 오류");
                return;
            }

            // 검색 결과가 없는 경우..
            if (searchItems.Count == 0)
            {                
                webBrowser_HelpDoc.Navigate(helpContentPath + @"\" + HELP_NODATA_RESULT_FILE);                
                toolStripStatusLabel_Msg.Text = "검색어에 대한 도움말이 없습니다."; 
                return;
            }


            // '검색어' 에 대한 도움말 검색 결과를 추출하여 띄우자.
            // 방법은 result.html 파일을 꾸며야 한다..
            
            // 파일 생성
            string resultPath = helpContentPath + @"\" + HELP_RESULT_FILE;

            // 파일 스트림 생성
            FileStream resultFile = new FileStream(resultPath, FileMode.Create);

            // 본문 생성
            WriteFile_KSC5601(resultFile, "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            WriteFile_KSC5601(resultFile, "<html>");
            WriteFile_KSC5601(resultFile, "  <head>");
            // The term is shown as the user typed it, not with its spaces removed.
            WriteFile_KSC5601(resultFile, "      <title>'" + keyWord + "' 검색결과</title>");
            WriteFile_KSC5601(resultFile, "  </head>");
            WriteFile_KSC5601(resultFile, "  <body>");

            WriteFile_KSC5601(resultFile, "     <h5 style=\"font-family: '맑은 고딕', monospace; font-size: 22pt;\"> &nbsp;&nbsp;'" + keyWord + "' 에 대한 검색결과</h5>");
            WriteFile_KSC5601(resultFile, "     <br/>");
            
 
            // 검색 결과셋..
            string beforeTitle = string.Empty;
            // Each entry is "parent title|page title|link", in tree order.
            string[] items = null;
            string url = string.Empty;
            

            for (int i = 0; i < searchItems.Count; i ++)
            {
                items = searchItems[i].Split('|');
                // 0 : 큰제목
                // 1 : 중간제목(본문내용)
                // 2 : 도움말파일명

                url = helpContentPath + @"\" + items[2];

                // A heading is written only when the parent title changes. Matches from one parent
                // come out next to each other, so each group gets a single heading.
                if (beforeTitle != items[0])
                {
                    // IE 에서확인시 오류 많아서 조정
                    WriteFile_KSC5601(resultFile, "      <h3 style=\"font-family: '맑은 고딕', monospace; font-size: 11pt;\"> &nbsp;&nbsp;&nbsp;&nbsp; ※ " + items[0] );
                    beforeTitle = items[0];
                }

                WriteFile_KSC5601(resultFile, " <p> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <a href=\"" + url + "\"> " + items[1] + "</a></p>");
                WriteFile_KSC5601(resultFile, "     <br/>");

            }

            WriteFile_KSC5601(resultFile, "  </body>");
            WriteFile_KSC5601(resultFile, "</html>");

            // 파일 핸들 종료
            resultFile.Close();
            resultFile = null;



            // 파일을 연다.
            webBrowser_HelpDoc.Navigate(resultPath);
           


            #region [검색어 목록 갱신 ]

            //검색어 목록에 없다면 검색어 목록에 추가하여 줌

            bool existFlag = false;

            // The comparison uses the untrimmed text and is exact, so the same term with different
            // spacing or case is stored again.
            for (int i = 0; i < toolStripComboBox_KeyWord.Items.Count; ++i)
            {
                if (toolStripComboBox_KeyWord.Items[i].ToString() == keyWord)
                {
                    existFlag = true;
                    break;
                }
            }

            if (!existFlag)
            {
                toolStripComboBox_KeyWord.Items.Add(keyWord);
                // The term is added to the list on screen and saved to settings, so both stay in
                // step.
                AddKeyWordList(keyWord);
            }
            #endregion

            toolStripStatusLabel_Msg.Text = "도움말 검색완료";
        }

        /// <summary>
        /// 이 프로그램은 한글관련 사항에 대해 주로 작업이 이뤄지기에 안시 계열(KSC5601)로 처리시 완벽하게 출력 된다.
        /// </summary>
        /// <param name="fstrm"></param>
        /// <param name="writeString"></param>
        private bool WriteFile_KSC5601(FileStream fstrm, string writeString)
        {
            try
            {
            // UTF-8 로 처리하여 바이트로 넘긴다음..
            // KSC5601로 변환후.. 쓴다..
            writeString += "\r\n";

            // Each call writes one line, ending in CRLF.
            byte[] utf8Bytes = Encoding.UTF8.GetBytes(writeString);
            // Characters that KSC5601 cannot represent are replaced by the encoding's fallback
            // character in the output.
            byte[] kscBytes = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("KSC5601"), utf8Bytes);
            fstrm.Write(kscBytes, 0, kscBytes.Length);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("도움말 검색결과 파일을 작성하면서 오류가 발생하였습니다." + "\r" + Ex.Message, "검색결과 생성오류");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A search started by the calling tool shows no prompt for an empty result. It opens only
        /// the first matching page, not a results page.
        /// </summary>
        private void SearchHelpDocForPgmCall(string keyWord)
        {
            // 검색 현황 메시지 초기화
            toolStripStatusLabel_Msg.Text = "";

            string searchItem = keyWord.Trim();

            // The term is normalised here the same way as in SearchHelpDoc, so both searches match
            // the same titles.
            searchItem = searchItem.Replace(" ", "");

            //--- 검색 처리 ---

            searchItems.Clear();


            bool retFlag = SearchXml(xHelpElement, searchItem);

            if (!retFlag)
            {
                return;
            }

            // 검색 결과가 없는 경우..
            if (searchItems.Count == 0)
            {
                return;
            }

            // The first match is the earliest "c" entry in document order.
            string[] items = searchItems[0].Split('|');
            // 0 : 큰제목
            // 1 : 중간제목(본문내용)
            // 2 : 도움말파일명

            string url = helpContentPath + @"\" + items[2];

            webBrowser_HelpDoc.Navigate(url);
        }

        private bool SearchXml(XElement element, string keyWord)
        {
            // 목차에 있는 검색어를 가진 항목을 찾아낸다.
            // result.html 페이지에 검색 결과를 보여주기 위한 정보를 담는다  

            // 결과셋 포맷 : 큰제목|중간제목|도움말파일명

            try
            {
                if (element.Elements().Count() == 0)
                {
                    return true;
                }

                //노드를 탐색하는 순간 큰제목은 이용되지 않을뿐.. 알고 있어야 한다.. 간혹 노드명이 다른경우도 있기에...
                string r_Title = "";
                // The parent's title becomes the group heading. The root or another element
                // without a title gives an empty heading.
                if (element.Attribute("title") != null)
                {
                    r_Title = element.Attribute("title").Value;
                }

                for (int i = 0; element.Elements().Count() > i; i++)
                {
                    XElement child = element.Elements().ElementAt(i);
                    if (child.NodeType == XmlNodeType.Element)
                    {
                        string n_Title = child.Attribute("title").Value;
                        string n_Key = child.Attribute("key").Value;
                        string n_Type = child.Attribute("type").Value;

                        // Only type "c" entries are searched. Books and other types are still
                        // descended into for their children.
                        if (n_Type == "c" )
                        {
                            // 검색 대상이 되는 항목에 대해 도움말 링크를 가져온다
                            string n_Link = child.Attribute("link").Value;

                            // 도움말 제목의 공백 문자를 제거한다.
                            n_Title = n_Title.Replace(" ", "");

                            // 도움말 제목을 대소문자를 무시하고 비교함..
                            if (n_Title.ToUpper().IndexOf(keyWord.ToUpper()) != -1)
                            {
                                // 검색어가 포함된 항목..

                                // 검색결과 목록에 담는다..
                                searchItems.Add(r_Title + "|" + n_Title + "|" + n_Link);
                            }
                        }

                        // 본 Child 노드를 부모로 하는 하부 노드 검색
                        if (!SearchXml(child, keyWord))
                        {
                            return false;
                        }
                    }
                }
            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "도움말 검색오류");

                return false;
            }


            return true;
        }
        #endregion

        #region [ESC 키 처리..]

        private void Form_Main_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is true, so the form sees Escape from most controls.
                this.Dispose();
            }
        }
                
        private void webBrowser_HelpDoc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The browser keeps its own keys from the form, so Escape is also caught here.
                this.Dispose();
            }
        }

        #endregion

       
    }
}
