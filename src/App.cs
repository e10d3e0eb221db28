/*
 * On startup, looks for other running processes with the same process name as this one and calls
 * Shutdown if any is found, so a second launch exits while an earlier copy is running.
 */
namespace HowManyDaysLeft {
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : System.Windows.Application {
        private void Application_Startup(object sender, System.Windows.StartupEventArgs e) {
            // ProcessNameはEXEの名前から取得しているが、
            // 拡張子を抜いたものになるので注意
            System.Diagnostics.Process thisProcess = System.Diagnostics.Process.GetCurrentProcess();
            // 実行中のプロセスからthisProcessと同じ名前のものを取得する
            System.Collections.Generic.IEnumerable<System.Diagnostics.Process> procs =
            System.Diagnostics.Process.GetProcessesByName(thisProcess.ProcessName);
            // The match is by process name only, so any other program whose executable has the
            // same name also counts. The loop does not stop after a match, so Shutdown can be
            // called once per other match.
            foreach (System.Diagnostics.Process p in procs) {
                //自分は除外（Process.Idはプロセスの識別子になる）
                if (p.Id != thisProcess.Id) {
                    // 既に起動しているのでシャットダウン
                    this.Shutdown();
                }
            }

        }
    }
}
