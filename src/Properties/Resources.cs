/*
 * Exposes the program's embedded strings, images and icons as static properties of one class, so
 * other code can read each entry by name without touching resource files. One shared
 * ResourceManager is created on the first read of the ResourceManager property. Every string or
 * image property then calls GetString or GetObject on it with the resourceCulture field. That
 * field is null by default, which makes lookups follow the calling thread's CurrentUICulture; a
 * value assigned through Culture overrides that for all threads. No property stores what it
 * returns, so every read performs the lookup again.
 */
namespace IMUsimulator.Properties {
    using System;
    
    
    /// <summary>
    ///   指定した言語などに対してローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスを ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Stays null until the ResourceManager getter first runs, and is only written there, so
        /// once set the same manager serves every later lookup in the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed as the culture argument to every GetString and GetObject call below. Because the
        /// field is static, one assignment through Culture changes the language for all threads,
        /// not just the one that set it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so an instance would carry no state; the attribute only keeps
        /// code analysis from reporting this constructor as never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The base name must equal the manifest name of the embedded resources. If the
            // namespace or the resx file is renamed without updating this string, the constructor
            // still succeeds, but the first GetString or GetObject call throws
            // MissingManifestResourceException.
            get {
                // The check takes no lock, so two threads reading this property for the first time
                // can each build a manager, and the later assignment is kept. Both are built from
                // the same name and assembly, so either answers lookups the same way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Building into a local first means resourceMan is assigned only after the
                    // constructor returns; if construction throws, the field stays null and the
                    // next read tries again.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IMUsimulator.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until a caller assigns a culture, and null means lookups follow
                // each thread's CurrentUICulture.
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read, since no property caches its value; text
                // that callers fetched earlier and kept stays in the old language. Assigning null
                // goes back to CurrentUICulture. Fallback still applies: asking for fr-FR with no
                // satellite for it tries fr, then the neutral resources in the main assembly.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap a_reset {
            get {
                // The key literal, not the property name, decides which entry is read; renaming
                // the property alone leaves the lookup unchanged.
                object obj = ResourceManager.GetObject("a_reset", resourceCulture);
                // GetObject returns null when no culture holds the key, and the cast passes that
                // null through; an entry of another type, such as an Icon, makes this cast throw
                // InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IMUと計測PC間の通信が中断されました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Abort_Msg01 {
            get {
                // GetString searches resourceCulture, then its parent cultures, then the neutral
                // resources, and returns null if none has the key, so a caller that formats or
                // measures this text would receive null in that case.
                return ResourceManager.GetString("Abort_Msg01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU内でエラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Abort_Msg02 {
            get {
                // GetString throws InvalidOperationException when the entry under this key is not
                // a string, so an image stored by mistake under a text key fails here rather than
                // returning null.
                return ResourceManager.GetString("Abort_Msg02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Acc_Point {
            get {
                // Each read repeats the lookup and the cast, so code that draws this image often,
                // for example on every repaint, can keep the returned Bitmap instead of reading
                // the property each time.
                object obj = ResourceManager.GetObject("Acc_Point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap AirSpeedIndicator_Background {
            get {
                // AirSpeedIndicator_Background and AirSpeedNeedle are separate entries; nothing
                // here links their sizes, so replacing one image does not resize or realign the
                // other.
                object obj = ResourceManager.GetObject("AirSpeedIndicator_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap AirSpeedNeedle {
            get {
                object obj = ResourceManager.GetObject("AirSpeedNeedle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap back {
            get {
                // back and back_gray are read under separate keys, so editing one image in the
                // resx leaves the other as it was.
                object obj = ResourceManager.GetObject("back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap back_gray {
            get {
                object obj = ResourceManager.GetObject("back_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   設定ファイルエラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chaer_ErrCnt01 {
            get {
                // ResourceManager compares keys case-sensitively unless IgnoreCase is set, which
                // this class never does, so this literal and the resx entry name must agree
                // exactly.
                return ResourceManager.GetString("Chaer_ErrCnt01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Acceleration {
            get {
                // Chart_Acceleration, Chart_AngularVelocity, Chart_AttitudeAngle and
                // Chart_Azimuthal each read their own key. Their summaries match texts also held
                // under Mon2D_ and Chart_Title names, but each copy is a separate entry, so a
                // translation has to update every one.
                return ResourceManager.GetString("Chart_Acceleration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_AngularVelocity {
            get {
                return ResourceManager.GetString("Chart_AngularVelocity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_AttitudeAngle {
            get {
                return ResourceManager.GetString("Chart_AttitudeAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方位角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Azimuthal {
            get {
                return ResourceManager.GetString("Chart_Azimuthal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グラフ作成エラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Err01 {
            get {
                // A plain error text; nothing in this class attaches an error code or exception
                // detail to it, so any such detail has to be joined to it by the caller.
                return ResourceManager.GetString("Chart_Err01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時系列（step 0.1秒） に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle01 {
            get {
                // Chart_EXCEL_HeaderTitle01 to 15 and Chart_HeaderTitle01 to 15 are two parallel
                // series with matching summaries but distinct keys. Changing one series does not
                // change the other, and a localized build needs both translated.
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle02 {
            get {
                // Per the summaries, numbers 02 to 04 are the X, Y and Z acceleration headings and
                // 05 to 07 the angular velocity ones, so the numeric suffix, not the text,
                // identifies the quantity.
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle03 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle04 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle05 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle06 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle07 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方位角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle08 {
            get {
                // Per the summaries, 08 to 10 hold the azimuth, roll and pitch headings in that
                // order, matching Chart_HeaderTitle08 to 10.
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rool角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle09 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pitch角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle10 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xpos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle11 {
            get {
                // Per the summaries, 11 to 13 are position headings and 14 and 15 velocity
                // headings; the series ends at 15.
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ypos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle12 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zpos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle13 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xvel に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle14 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yvel に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_EXCEL_HeaderTitle15 {
            get {
                return ResourceManager.GetString("Chart_EXCEL_HeaderTitle15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テキスト|*.txt に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_FileFilter {
            get {
                // The summary shows the text as a label and a pattern joined by a pipe. If it is
                // assigned to a Windows Forms FileDialog.Filter, an edited translation must keep
                // an even number of pipe-separated parts, or the dialog throws ArgumentException.
                return ResourceManager.GetString("Chart_FileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時系列(step 0.1秒) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_FileHeader01 {
            get {
                // Chart_FileHeader01 to 03 hold the time, acceleration and angular velocity
                // headings with their units in parentheses. Per the summaries, 01 uses ASCII
                // parentheses while Chart_HeaderTitle01 uses full-width ones, so the two texts
                // never compare equal.
                return ResourceManager.GetString("Chart_FileHeader01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加速度(g) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_FileHeader02 {
            get {
                return ResourceManager.GetString("Chart_FileHeader02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角速度(度/秒) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_FileHeader03 {
            get {
                return ResourceManager.GetString("Chart_FileHeader03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時系列（step 0.1秒） に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle01 {
            get {
                // The first entry of the second heading series; its summary text equals
                // Chart_EXCEL_HeaderTitle01, but each value is read from its own key.
                return ResourceManager.GetString("Chart_HeaderTitle01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle02 {
            get {
                // The acceleration headings in this series are read independently of their
                // Chart_EXCEL_ twins, so a change made in one place must be repeated in the other
                // to keep the two sets of headings the same.
                return ResourceManager.GetString("Chart_HeaderTitle02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle03 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zap加速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle04 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle05 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle06 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zap角速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle07 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方位角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle08 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rool角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle09 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pitch角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle10 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xpos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle11 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ypos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle12 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zpos に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle13 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xvel に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle14 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yvel に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_HeaderTitle15 {
            get {
                return ResourceManager.GetString("Chart_HeaderTitle15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU&lt;-&gt;計測PC間のデータ転送処理が完了しました。グラフ表示を行いますか？ に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG01_H {
            get {
                // Names ending _H and _M come in pairs. In the shown summaries the _H text carries
                // the statement or question and the _M text the detail or the meaning of Yes and
                // No. The pairing exists only in the names; each is a separate lookup.
                return ResourceManager.GetString("Chart_MonStopMSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   はい＝グラフ表示
        ///いいえ＝次の処理へ に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG01_M {
            get {
                // The stored value contains a line break between its two parts, so a message box
                // shows two lines with no formatting by the caller.
                return ResourceManager.GetString("Chart_MonStopMSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU&lt;-&gt;計測PC間のデータ取得を終了します。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG02_H {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG02_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のデータ(グラフ表示中のデータは除く)は
        ///全て消去されますがよろしいですか。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG02_M {
            get {
                // Per the summary, the value ends with a line break after the sentence; that break
                // is part of the text and adds an empty line wherever it is shown.
                return ResourceManager.GetString("Chart_MonStopMSG02_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CSVファイルからデータを入力します。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG03_H {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG03_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のデータ(グラフ表示中データは除く)は
        ///全て消去されますがよろしいですか。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG03_M {
            get {
                // Its summary differs from Chart_MonStopMSG02_M by a single character, but it is a
                // separate entry and must be edited on its own.
                return ResourceManager.GetString("Chart_MonStopMSG03_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンマ区切りで保存します。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG04_H {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG04_H", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read with the same lookup as its partner Chart_MonStopMSG04_H. Nothing here ties the two
        /// together, so each can fall back to a different culture on its own.
        /// </summary>
        internal static string Chart_MonStopMSG04_M {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG04_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データの保存処理が完了しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG05_H {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG05_H", resourceCulture);
            }
        }
        
        /// <summary>
        /// The body text for Chart_MonStopMSG05_H. Whatever the resx holds is returned unchanged,
        /// and null is returned only when no culture has the key.
        /// </summary>
        internal static string Chart_MonStopMSG05_M {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG05_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   軽量化するとグラフの表示精度が落ちます。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG06_H {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG06_H", resourceCulture);
            }
        }
        
        /// <summary>
        /// The body text for Chart_MonStopMSG06_H, read the same way as every other string property
        /// here.
        /// </summary>
        internal static string Chart_MonStopMSG06_M {
            get {
                return ResourceManager.GetString("Chart_MonStopMSG06_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グラフ表示のデータは全て消去されますがよろしいですか。 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG07_H {
            get {
                // The heading of a Yes/No prompt whose answers are described in
                // Chart_MonStopMSG07_M.
                return ResourceManager.GetString("Chart_MonStopMSG07_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   はい＝前の画面
        ///いいえ＝中止 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_MonStopMSG07_M {
            get {
                // Per the summary, Yes means returning to the previous screen and No means
                // cancelling. The order is fixed by the text, so callers have to map the dialog
                // result to match it.
                return ResourceManager.GetString("Chart_MonStopMSG07_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pitch角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Pitch {
            get {
                // Chart_Pitch and Chart_Rool share their texts with Mon2D_Pitch, Mon2D_Rool and
                // the ninth and tenth heading entries, each held under its own key.
                return ResourceManager.GetString("Chart_Pitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rool角 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Rool {
            get {
                return ResourceManager.GetString("Chart_Rool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時系列 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_TimeScale {
            get {
                // Per the summary, this is a shorter label than the heading entries numbered 01,
                // with no step size in the text.
                return ResourceManager.GetString("Chart_TimeScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角・位置(方位) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title01 {
            get {
                // Chart_Title01, 02 and 07 and Chart_TitleAttitudeAngle carry the same summary
                // text; because each has its own key, they can be translated differently without
                // affecting one another.
                return ResourceManager.GetString("Chart_Title01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角・位置(方位) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title02 {
            get {
                return ResourceManager.GetString("Chart_Title02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title03 {
            get {
                // Chart_Title03, 08 and Chart_TitleAcceleration share their text, and 04, 09 and
                // Chart_TitleAngularVelocity share another; the spaces between the characters
                // belong to the stored value.
                return ResourceManager.GetString("Chart_Title03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title04 {
            get {
                return ResourceManager.GetString("Chart_Title04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title05 {
            get {
                // Per the summary, the value is a generic word rather than a chart name, so the
                // text shows nothing about where it appears.
                return ResourceManager.GetString("Chart_Title05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グラフ表示準備中！ に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title06 {
            get {
                // Per the summary, the value is a short notice ending in a full-width exclamation
                // mark.
                return ResourceManager.GetString("Chart_Title06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角・位置(方位) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title07 {
            get {
                return ResourceManager.GetString("Chart_Title07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title08 {
            get {
                return ResourceManager.GetString("Chart_Title08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Title09 {
            get {
                return ResourceManager.GetString("Chart_Title09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_TitleAcceleration {
            get {
                // A named alias with the same summary text as Chart_Title03 and 08; a change to
                // one title is not carried over to the others.
                return ResourceManager.GetString("Chart_TitleAcceleration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_TitleAngularVelocity {
            get {
                return ResourceManager.GetString("Chart_TitleAngularVelocity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角・位置(方位) に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_TitleAttitudeAngle {
            get {
                return ResourceManager.GetString("Chart_TitleAttitudeAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xp に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Xaxis {
            get {
                // Axis labels are held under three prefixes, Chart_, Mon2D_ and VelMon_, each with
                // its own X, Y and Z key and matching summaries.
                return ResourceManager.GetString("Chart_Xaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yp に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Yaxis {
            get {
                return ResourceManager.GetString("Chart_Yaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zp に類似した文字列を取得します。
        /// </summary>
        internal static string Chart_Zaxis {
            get {
                return ResourceManager.GetString("Chart_Zaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMUと計測PC間の通信を切断しますか？ に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_CLOSE_MSG01_H {
            get {
                // Heading of the disconnect prompt; COMAPI_CLOSE_MSG01_M holds the meaning of the
                // Yes and No answers, per its summary.
                return ResourceManager.GetString("COMAPI_CLOSE_MSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   はい＝通信の切断
        /// いいえ＝メイン画面に戻る に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_CLOSE_MSG01_M {
            get {
                return ResourceManager.GetString("COMAPI_CLOSE_MSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したCOMポートは使用できません。 に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG01 {
            get {
                // COMAPI_MSG01 to 07 are numbered in sequence only; nothing in this class maps a
                // port or communication failure to one of them.
                return ResourceManager.GetString("COMAPI_MSG01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タイムアウトエラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG02 {
            get {
                return ResourceManager.GetString("COMAPI_MSG02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   書式設定エラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG03 {
            get {
                return ResourceManager.GetString("COMAPI_MSG03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信エラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG04 {
            get {
                return ResourceManager.GetString("COMAPI_MSG04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   
        ///COMポート一覧から切断するCOMポートを選択後、チェックボックスにチェックを入れてください。
        ///
        ///復帰しない場合は、IMUダウンロードで不具合が生じます。
        ///その際にはIMUシミュレータを再起動ください。
        ///
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG05 {
            get {
                // Per the summary, the value starts and ends with line breaks and has blank lines
                // inside, so trimming or joining it changes its layout.
                return ResourceManager.GetString("COMAPI_MSG05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したCOMポートは存在しません。 に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG06 {
            get {
                return ResourceManager.GetString("COMAPI_MSG06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したCOMポートは初期化できません。
        ///他のアプリケーションで使用されていて異常終了している可能性があります。
        ///
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string COMAPI_MSG07 {
            get {
                // Per the summary, the value spans several lines and ends with a blank line, which
                // a caller would have to trim if the blank line is not wanted.
                return ResourceManager.GetString("COMAPI_MSG07", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like any other string entry; the text it returns is whatever the resx holds under
        /// this key.
        /// </summary>
        internal static string COMSETNOTEMSG {
            get {
                return ResourceManager.GetString("COMSETNOTEMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定された static System.Drawing.Icon のルックアップ。
        /// </summary>
        internal static System.Drawing.Icon config {
            get {
                // The cast is to Icon, not Bitmap, so this entry must stay an icon in the resx;
                // replacing it with a plain image makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("config", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Dir_Point {
            get {
                // Dir_Point and Dis_Point are separate image entries whose keys differ by one
                // letter, and lookups match them exactly.
                object obj = ResourceManager.GetObject("Dir_Point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Dis_Point {
            get {
                object obj = ResourceManager.GetObject("Dis_Point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The heading of the settings notice whose body is ENVSET_MSG01_M; the two are fetched
        /// separately.
        /// </summary>
        internal static string ENVSET_MSG01_H {
            get {
                return ResourceManager.GetString("ENVSET_MSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を変更するとメイン画面に戻ります。
        ///設定を行わない場合は、ウインドウ右上の×をクリックください。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string ENVSET_MSG01_M {
            get {
                // Per the summary, the body text has a line break and ends with a newline, both of
                // which are part of the stored value.
                return ResourceManager.GetString("ENVSET_MSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示単位、計測モード変更確認 に類似した文字列を取得します。
        /// </summary>
        internal static string ENVSET_MSG02_H {
            get {
                return ResourceManager.GetString("ENVSET_MSG02_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No Title に類似した文字列を取得します。
        /// </summary>
        internal static string ENVSET_MSG02_M {
            get {
                // Per the summary, the value is a fixed English phrase in every shown summary,
                // unlike the Japanese texts around it.
                return ResourceManager.GetString("ENVSET_MSG02_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EXCELファイルを開いてください に類似した文字列を取得します。
        /// </summary>
        internal static string EXCEL_FILE_OPEN_Title {
            get {
                // A dialog title text; the same key is used whatever the current culture, and
                // fallback picks the translation.
                return ResourceManager.GetString("EXCEL_FILE_OPEN_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap FormRunHS {
            get {
                object obj = ResourceManager.GetObject("FormRunHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   金 に類似した文字列を取得します。
        /// </summary>
        internal static string Friday {
            get {
                // The day-name entries hold single characters per the summaries. Nothing here
                // orders them or links them to DayOfWeek, so code that maps a date to a name must
                // choose the property itself.
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap FullScreen {
            get {
                // FullScreen and FullScreenHS3D are distinct image entries, each cast to Bitmap on
                // every read.
                object obj = ResourceManager.GetObject("FullScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap FullScreenHS3D {
            get {
                object obj = ResourceManager.GetObject("FullScreenHS3D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap HeadingIndicator_Aircraft {
            get {
                // HeadingIndicator_Aircraft and HeadingIndicator_Background are separate images,
                // so each can be replaced without touching the other.
                object obj = ResourceManager.GetObject("HeadingIndicator_Aircraft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap HeadingIndicator_Background {
            get {
                object obj = ResourceManager.GetObject("HeadingIndicator_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap HeadingWeel {
            get {
                // The key literal repeats the property name exactly, and the resx entry must carry
                // that same spelling for this lookup to find it.
                object obj = ResourceManager.GetObject("HeadingWeel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Horizon_Background {
            get {
                // Horizon_Background and Horizon_GroundSky are fetched independently; as with
                // every image here, a null result means no culture has the key.
                object obj = ResourceManager.GetObject("Horizon_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Horizon_GroundSky {
            get {
                object obj = ResourceManager.GetObject("Horizon_GroundSky", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   内部的なエラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_DeviceStsMSG01 {
            get {
                // Main_DeviceStsMSG02 and Main_ErrCHKMSG02 carry the same summary text under
                // different keys, as do Main_ErrCHKMSG01 and COMAPI_MSG04, so matching messages
                // can still differ after an edit to only one of them.
                return ResourceManager.GetString("Main_DeviceStsMSG01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMUと計測PC間の通信処理ができません。 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_DeviceStsMSG02 {
            get {
                return ResourceManager.GetString("Main_DeviceStsMSG02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信エラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_ErrCHKMSG01 {
            get {
                return ResourceManager.GetString("Main_ErrCHKMSG01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMUと計測PC間の通信処理ができません。 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_ErrCHKMSG02 {
            get {
                return ResourceManager.GetString("Main_ErrCHKMSG02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMUシミュレータを使用するには、COMポートの設定が必要です。
        ///環境設定画面に移動しますか？
        ///
        ///設定を行わない場合は、WN_MSシステムで設定画面を表示し、
        ///環境設定ボタンから設定可能です。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string Main_MSG01_H {
            get {
                // Unlike the shorter _H entries, this one holds the whole multi-line question per
                // its summary, while Main_MSG01_M holds only the Yes and No meanings.
                return ResourceManager.GetString("Main_MSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   はい＝環境設定画面に移動
        /// いいえ＝メイン画面に戻る に類似した文字列を取得します。
        /// </summary>
        internal static string Main_MSG01_M {
            get {
                return ResourceManager.GetString("Main_MSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMUシミュレータ使用時は計測PCの負荷軽減のため、 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_MSG02_H {
            get {
                // Per the summaries, Main_MSG02_H and Main_MSG02_M are the two halves of one
                // sentence, so showing only one of them leaves the sentence incomplete.
                return ResourceManager.GetString("Main_MSG02_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他のアプリケーションは起動しないことを推奨します。 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_MSG02_M {
            get {
                return ResourceManager.GetString("Main_MSG02_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信ポート切断中 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_OpeStsMSG01 {
            get {
                // Main_OpeStsMSG01 to 04 hold short status texts per their summaries; the number
                // is part of the key and carries no other meaning here.
                return ResourceManager.GetString("Main_OpeStsMSG01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU通信中 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_OpeStsMSG02 {
            get {
                return ResourceManager.GetString("Main_OpeStsMSG02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定待 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_OpeStsMSG03 {
            get {
                return ResourceManager.GetString("Main_OpeStsMSG03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ処理中 に類似した文字列を取得します。
        /// </summary>
        internal static string Main_OpeStsMSG04 {
            get {
                return ResourceManager.GetString("Main_OpeStsMSG04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Maquette_Avion {
            get {
                // Read like every other Bitmap entry here: the key literal equals the property
                // name, and the object is cast to Bitmap.
                object obj = ResourceManager.GetObject("Maquette_Avion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Minus {
            get {
                // Minus and Minus1 are separate entries; the property name is the only thing that
                // tells them apart.
                object obj = ResourceManager.GetObject("Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Minus1 {
            get {
                object obj = ResourceManager.GetObject("Minus1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   加　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Acceleration {
            get {
                // Mon2D_Acceleration, Mon2D_AngularVelocity and Mon2D_AttitudeAngle repeat the
                // Chart_Title texts per their summaries, under keys of their own.
                return ResourceManager.GetString("Mon2D_Acceleration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角　速　度 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_AngularVelocity {
            get {
                return ResourceManager.GetString("Mon2D_AngularVelocity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   姿勢角・位置(方位) に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_AttitudeAngle {
            get {
                return ResourceManager.GetString("Mon2D_AttitudeAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方位角 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Azimuthal {
            get {
                return ResourceManager.GetString("Mon2D_Azimuthal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU&lt;-&gt;計測PC間の2Dモニター処理が完了しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_MonStopMSG01_H {
            get {
                return ResourceManager.GetString("Mon2D_MonStopMSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー入力してください。
        ///
        ///※2Dモニターを閉じます。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_MonStopMSG01_M {
            get {
                // Per the summary, the value holds blank lines and ends with a newline, all of
                // which come through to any caller that shows it.
                return ResourceManager.GetString("Mon2D_MonStopMSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pitch角 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Pitch {
            get {
                return ResourceManager.GetString("Mon2D_Pitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rool角 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Rool {
            get {
                return ResourceManager.GetString("Mon2D_Rool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Velocity_m {
            get {
                // Mon2D_Velocity_m and Mon2D_Velocity_mm share their summary text but are separate
                // keys, so one can be changed without the other.
                return ResourceManager.GetString("Mon2D_Velocity_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   速度 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Velocity_mm {
            get {
                return ResourceManager.GetString("Mon2D_Velocity_mm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xp に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Xaxis {
            get {
                return ResourceManager.GetString("Mon2D_Xaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yp に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Yaxis {
            get {
                return ResourceManager.GetString("Mon2D_Yaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zp に類似した文字列を取得します。
        /// </summary>
        internal static string Mon2D_Zaxis {
            get {
                return ResourceManager.GetString("Mon2D_Zaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F1キーを押下すると3Dモニターに切り替わります。 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon3D_EscMsg {
            get {
                // Per the summary, the value names a function key, so if that key is changed
                // elsewhere this text needs the same change.
                return ResourceManager.GetString("Mon3D_EscMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IMU&lt;-&gt;計測PC間の2Dモニター処理が完了しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string Mon3D_MonStopMSG01_H {
            get {
                // Its summary text matches Mon2D_MonStopMSG01_H, but the two are read from
                // different keys and can be edited separately.
                return ResourceManager.GetString("Mon3D_MonStopMSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー入力してください。
        ///
        ///※2Dモニターを閉じます。
        /// に類似した文字列を取得します。
        /// </summary>
        internal static string Mon3D_MonStopMSG01_M {
            get {
                return ResourceManager.GetString("Mon3D_MonStopMSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   月 に類似した文字列を取得します。
        /// </summary>
        internal static string Monday {
            get {
                // Same pattern as the other day names: one key per day and a single-character
                // value.
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap p_reset {
            get {
                // p_reset and a_reset are separate images; the first letter of the key alone
                // selects which one is loaded.
                object obj = ResourceManager.GetObject("p_reset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap PauseHS {
            get {
                // PauseHS, RecordHS, saveHS and TableHS are image entries read with the same
                // GetObject-and-cast pattern, and each read repeats the lookup.
                object obj = ResourceManager.GetObject("PauseHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap performance {
            get {
                object obj = ResourceManager.GetObject("performance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap PitchActionBar {
            get {
                // PitchActionBar and PitchActionBar_back are separate images; nothing here keeps
                // their sizes in step.
                object obj = ResourceManager.GetObject("PitchActionBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap PitchActionBar_back {
            get {
                object obj = ResourceManager.GetObject("PitchActionBar_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap Puls {
            get {
                // Puls and puls1 differ in letter case as well as suffix, and since lookups
                // compare case-sensitively, the literal's case must match the resx name exactly.
                object obj = ResourceManager.GetObject("Puls", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap puls1 {
            get {
                object obj = ResourceManager.GetObject("puls1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap RecordHS {
            get {
                object obj = ResourceManager.GetObject("RecordHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap RoolActionBar {
            get {
                // RoolActionBar and RoolActionBar_back follow the same pattern as the Pitch bar
                // images, each read under its own key.
                object obj = ResourceManager.GetObject("RoolActionBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap RoolActionBar_back {
            get {
                object obj = ResourceManager.GetObject("RoolActionBar_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   土 に類似した文字列を取得します。
        /// </summary>
        internal static string Saturday {
            get {
                // Another single-character day name per the summary, read like the others.
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap saveHS {
            get {
                // saveHS keeps a lower-case first letter in both the property name and the key
                // literal, and the resx name must match it.
                object obj = ResourceManager.GetObject("saveHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   日 に類似した文字列を取得します。
        /// </summary>
        internal static string Sunday {
            get {
                // The remaining day names follow the same pattern: one string key per day.
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap TableHS {
            get {
                object obj = ResourceManager.GetObject("TableHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   木 に類似した文字列を取得します。
        /// </summary>
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   火 に類似した文字列を取得します。
        /// </summary>
        internal static string Tuesdaｙ {
            get {
                // The final character of both the property name and the key literal is a
                // full-width y. The lookup succeeds only while the literal and the resx entry name
                // use that same character.
                return ResourceManager.GetString("Tuesdaｙ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_Graph_back {
            get {
                // vel_Graph_back and vel_Graph_BackGround differ in case and wording; both are
                // separate entries, matched exactly.
                object obj = ResourceManager.GetObject("vel_Graph_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_Graph_BackGround {
            get {
                object obj = ResourceManager.GetObject("vel_Graph_BackGround", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_meter_back {
            get {
                // vel_meter_back, vel_meter_fore and vel_meter_over are three separate images; the
                // class does not combine them.
                object obj = ResourceManager.GetObject("vel_meter_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_meter_fore {
            get {
                object obj = ResourceManager.GetObject("vel_meter_fore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_meter_over {
            get {
                object obj = ResourceManager.GetObject("vel_meter_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap vel_RoolPitch_BackGround {
            get {
                object obj = ResourceManager.GetObject("vel_RoolPitch_BackGround", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定された static System.Drawing.Icon のルックアップ。
        /// </summary>
        internal static System.Drawing.Icon velmon {
            get {
                // Like config, this entry is cast to Icon, so it must remain an icon in the resx;
                // velmon_back and velmon_back_2 below are Bitmaps.
                object obj = ResourceManager.GetObject("velmon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap velmon_back {
            get {
                // velmon_back and velmon_back_2 are independent image entries selected only by
                // their key suffix.
                object obj = ResourceManager.GetObject("velmon_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap velmon_back_2 {
            get {
                object obj = ResourceManager.GetObject("velmon_back_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IMUと計測PC間の通信処理が完了しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string VELMON_MSG01_H {
            get {
                // Per the summaries, VELMON_MSG01_H reports completion while VELMON_MSG01_M
                // reports a communication error, so this pair is not a single question and its
                // answers.
                return ResourceManager.GetString("VELMON_MSG01_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信エラーが発生しました。 に類似した文字列を取得します。
        /// </summary>
        internal static string VELMON_MSG01_M {
            get {
                return ResourceManager.GetString("VELMON_MSG01_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Xp に類似した文字列を取得します。
        /// </summary>
        internal static string VelMon_Xaxis {
            get {
                // VelMon_Xaxis, VelMon_Yaxis and VelMon_Zaxis duplicate the Chart_ and Mon2D_ axis
                // labels under keys of their own.
                return ResourceManager.GetString("VelMon_Xaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yp に類似した文字列を取得します。
        /// </summary>
        internal static string VelMon_Yaxis {
            get {
                return ResourceManager.GetString("VelMon_Yaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zp に類似した文字列を取得します。
        /// </summary>
        internal static string VelMon_Zaxis {
            get {
                return ResourceManager.GetString("VelMon_Zaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap warning {
            get {
                // A null return here means the key is absent from every culture, not that the
                // image failed to decode.
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   水 に類似した文字列を取得します。
        /// </summary>
        internal static string Wednesday {
            get {
                // The last of the day-name entries, read like the others.
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   X位置データファイル|*.TXT に類似した文字列を取得します。
        /// </summary>
        internal static string XFile_Filter {
            get {
                // Per the summary, this value has the same label|pattern shape as
                // Chart_FileFilter, and the same pipe-count rule applies if it is used as a file
                // dialog filter.
                return ResourceManager.GetString("XFile_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap ZBar_Acc {
            get {
                // ZBar_Acc, ZBar_DirVel and ZBar_Gay are separate images, each named and looked up
                // exactly as written.
                object obj = ResourceManager.GetObject("ZBar_Acc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap ZBar_DirVel {
            get {
                object obj = ResourceManager.GetObject("ZBar_DirVel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap ZBar_Gay {
            get {
                object obj = ResourceManager.GetObject("ZBar_Gay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap 加速度単位 {
            get {
                // The key literal uses the same Japanese characters as the property name, and the
                // resx entry must carry that exact name for GetObject to find it.
                object obj = ResourceManager.GetObject("加速度単位", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap 姿勢角単位 {
            get {
                object obj = ResourceManager.GetObject("姿勢角単位", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap 方向位置単位 {
            get {
                // Like the other image properties named in Japanese, the key equals the identifier
                // character for character.
                object obj = ResourceManager.GetObject("方向位置単位", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] に型指定された static Bitmap のルックアップ。
        /// </summary>
        internal static System.Drawing.Bitmap 角速度単位 {
            get {
                // The last entry follows the same GetObject-and-cast pattern; a wrong entry type
                // here surfaces as InvalidCastException on the first read.
                object obj = ResourceManager.GetObject("角速度単位", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
