/*
 * Keeps two labelled target dates and shows how many days and whole weeks remain until each.
 * Window_Loaded builds an XML file path under the roaming application data folder, loads the saved
 * labels and dates into the text boxes and date pickers, then calls PrintDays for both pairs. Each
 * date-change handler calls PrintDays again for its own picker. Window_Closing writes the current
 * values back to the same file, using the paths Window_Loaded stored in RoamingFolder and
 * FullPath.
 */
namespace HowManyDaysLeft {
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        /// <summary>
        /// Set at the start of Window_Loaded's try block, before the read that may fail, and reused
        /// by Window_Closing.
        /// </summary>
        string RoamingFolder;
        string FullPath;
        private string fileName = "HowManyDaysLeft.xml";
        private string FolderName = "ellaza";
        private string DataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

        public MainWindow() {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            try {
                // ..\Roaming\ellaza
                RoamingFolder = System.IO.Path.Combine(DataFolder, this.FolderName);
                // ..\Roaming\ellaza\fileName
                FullPath = System.IO.Path.Combine(RoamingFolder, this.fileName);
                // デシリアライズ
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TargetDateClass));
                TargetDateClass items;
                // A missing or malformed file throws here or in Deserialize, and the catch below
                // handles it.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(FullPath, new System.Text.UTF8Encoding(false))) {
                    // XMLファイルから読み込み、逆シリアル化する
                    items = (TargetDateClass)serializer.Deserialize(sr);
                }
                this.Text1.Text = items.Text1;
                // The saved DateTime goes through ToString and the picker's text parsing to become
                // its SelectedDate.
                this.datePicker1.Text = items.Target1.ToString();
                this.Text2.Text = items.Text2;
                this.datePicker2.Text = items.Target2.ToString();
            } catch (System.Exception) {
                // On any failure both pickers fall back to the current date and time, and the
                // labels keep whatever text they already had.
                this.datePicker1.Text = this.datePicker2.Text = System.DateTime.Now.ToString();
            }
            // Runs after the try/catch so the counts are shown whether or not the file loaded.
            this.PrintDays(this.datePicker1, this.HowManyDaysLeft1, this.HowManyWeeks1);
            this.PrintDays(this.datePicker2, this.HowManyDaysLeft2, this.HowManyWeeks2);
        }

        private void PrintDays(System.Windows.Controls.DatePicker dp, System.Windows.Controls.TextBlock tb, System.Windows.Controls.TextBlock weeks) {
            try {
                int daysLeft = 0;
                // The cast throws when no date is selected, and the empty catch then leaves both
                // text blocks unchanged. SelectedDate is at midnight while Now includes the time
                // of day, so a target of tomorrow, checked at 15:00 today, gives 0 days 9 hours
                // and shows 1 day.
                System.TimeSpan timeSpan = (System.DateTime)dp.SelectedDate - System.DateTime.Now;
                daysLeft = timeSpan.Days;
                // Rounds partial days up: 2 days 5 hours, or 2 days 30 minutes, shows 3 days.
                if (timeSpan.Ticks % System.TimeSpan.TicksPerDay > 0) {
                    daysLeft++;
                }
                tb.Text = "あと " + daysLeft.ToString() + " 日";

                // Uses the unrounded whole days and integer division, so 13 days 9 hours gives 1
                // week. Past dates give zero or a negative count.
                int weeksLeft = timeSpan.Days / 7;
                weeks.Text = "あと　" + weeksLeft.ToString() + " 週間";
            } catch (System.Exception) {
            }
        }
        private void DatePicker_SelectedDateChanged1(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.PrintDays(this.datePicker1, this.HowManyDaysLeft1, this.HowManyWeeks1);
        }
        private void DatePicker_SelectedDateChanged2(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.PrintDays(this.datePicker2, this.HowManyDaysLeft2, this.HowManyWeeks2);
        }

        /// <summary>
        /// Creating the directory lets the first save succeed when the folder does not exist yet.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            // XMLファイルを保存するディレクトリを取得する
            if (!System.IO.Directory.Exists(RoamingFolder)) {
                // ディレクトリの作成
                System.IO.Directory.CreateDirectory(RoamingFolder);
            }
            // シリアライズ
            // A cleared picker is saved as today, as a missing file restores it.
            TargetDateClass TargetDate = new TargetDateClass {
                Text1 = this.Text1.Text,
                Target1 = this.datePicker1.SelectedDate ?? System.DateTime.Today,
                Text2 = this.Text2.Text,
                Target2 = this.datePicker2.SelectedDate ?? System.DateTime.Today
            };
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TargetDateClass));
            // Passing false overwrites any existing file. UTF8Encoding(false) writes no byte order
            // mark, matching the reader in Window_Loaded.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(FullPath, false, new System.Text.UTF8Encoding(false));
            serializer.Serialize(sw, TargetDate);
            sw.Close();
        }
    }

    // シリアライズ対象クラス
    public class TargetDateClass {
        /// <summary>
        /// XmlSerializer writes these public fields as XML elements named after them, so renaming a
        /// field stops older saved files from filling it.
        /// </summary>
        public string Text1;
        public System.DateTime Target1;
        public string Text2;
        public System.DateTime Target2;
    }
}
