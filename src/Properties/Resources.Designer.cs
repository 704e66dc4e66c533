namespace CalreDor.Properties {
    /// <summary>
    ///   指定された言語などを使用してローカライズされた文字列を検索する、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronlyTypedResourceBuilder によって自動生成されました
    // (これは ResGen または Visual Studio のようなツールを使用します)。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスが使用するキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CalreDor.Properties.Resources", typeof(Resources).Assembly);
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
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   「設定中のルールを全ての要素に一括適用します。よろしいですか？」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRMATION_MESSAGE_APPLY_ALL_ELEMENTS {
            get {
                return ResourceManager.GetString("CONFIRMATION_MESSAGE_APPLY_ALL_ELEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「設定中のルールを選択中の要素に一括適用します。よろしいですか？」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRMATION_MESSAGE_APPLY_SELECTED_ELEMENTS {
            get {
                return ResourceManager.GetString("CONFIRMATION_MESSAGE_APPLY_SELECTED_ELEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルールを全て削除します。よろしいですか？」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRMATION_MESSAGE_REMOVE_ALL_RULES {
            get {
                return ResourceManager.GetString("CONFIRMATION_MESSAGE_REMOVE_ALL_RULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルール {0}を削除します。よろしいですか？」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRMATION_MESSAGE_REMOVE_SPECIFIC_RULE {
            get {
                return ResourceManager.GetString("CONFIRMATION_MESSAGE_REMOVE_SPECIFIC_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「TelretiaColorTool」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string DIALOG_TITLE {
            get {
                return ResourceManager.GetString("DIALOG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルールを定義してから行って下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERROR_MESSAGE_PLEASE_DEFINE_RULES_FIRST {
            get {
                return ResourceManager.GetString("ERROR_MESSAGE_PLEASE_DEFINE_RULES_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ダイアグラムを表示してから行って下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERROR_MESSAGE_PLEASE_OPEN_DIAGRAM_FIRST {
            get {
                return ResourceManager.GetString("ERROR_MESSAGE_PLEASE_OPEN_DIAGRAM_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Ruleを出力するファイルを選択：」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPORT_DIALOG_TITLE {
            get {
                return ResourceManager.GetString("EXPORT_DIALOG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CSVファイル(*.csv;*.txt)|*.csv;*.txt|すべてのファイル(*.*)|*.*」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_DIALOG_FILTER {
            get {
                return ResourceManager.GetString("FILE_DIALOG_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一括適用を中断しました。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FINISHED_MESSAGE_ABORT_EXECUTION {
            get {
                return ResourceManager.GetString("FINISHED_MESSAGE_ABORT_EXECUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一括適用完了。 適用数：{0}」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FINISHED_MESSAGE_EXECUTE {
            get {
                return ResourceManager.GetString("FINISHED_MESSAGE_EXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出力完了。 出力したルール数:{0}」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FINISHED_MESSAGE_EXPORT {
            get {
                return ResourceManager.GetString("FINISHED_MESSAGE_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み込み完了。 読み込んだルール数:{0}」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FINISHED_MESSAGE_IMPORT {
            get {
                return ResourceManager.GetString("FINISHED_MESSAGE_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Ruleを入力するファイルを選択：」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string IMPORT_DIALOG_TITLE {
            get {
                return ResourceManager.GetString("IMPORT_DIALOG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「情報(&amp;I)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_ABOUT {
            get {
                return ResourceManager.GetString("MENUITEM_ABOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「実行(&amp;X)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_EXECUTE {
            get {
                return ResourceManager.GetString("MENUITEM_EXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ダイアグラムを開いた時に実行」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_EXECUTE_AFTER_DIAGRAM_OPEN {
            get {
                return ResourceManager.GetString("MENUITEM_EXECUTE_AFTER_DIAGRAM_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルール追加直後に実行」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_EXECUTE_AFTER_RULE_ADD {
            get {
                return ResourceManager.GetString("MENUITEM_EXECUTE_AFTER_RULE_ADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「全要素」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_EXECUTE_TARGET_ALL {
            get {
                return ResourceManager.GetString("MENUITEM_EXECUTE_TARGET_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択中の要素のみ」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_EXECUTE_TARGET_SELECTED {
            get {
                return ResourceManager.GetString("MENUITEM_EXECUTE_TARGET_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「-Language」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_LANGUAGE {
            get {
                return ResourceManager.GetString("MENUITEM_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「正規表現のテスター(&amp;C)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_REGEX_TESTER {
            get {
                return ResourceManager.GetString("MENUITEM_REGEX_TESTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「-ルール(&amp;R)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE {
            get {
                return ResourceManager.GetString("MENUITEM_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「新規ルール追加(&amp;A)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE_APPEND {
            get {
                return ResourceManager.GetString("MENUITEM_RULE_APPEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「編集(&amp;E)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE_EDIT {
            get {
                return ResourceManager.GetString("MENUITEM_RULE_EDIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「一部のメニューはルールを追加するまで表示されません」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE_NO_ITEM {
            get {
                return ResourceManager.GetString("MENUITEM_RULE_NO_ITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「削除(&amp;D)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE_REMOVE {
            get {
                return ResourceManager.GetString("MENUITEM_RULE_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「全て削除(&amp;L)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULE_REMOVE_ALL {
            get {
                return ResourceManager.GetString("MENUITEM_RULE_REMOVE_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「-ルールファイル(&amp;F)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULEFILE {
            get {
                return ResourceManager.GetString("MENUITEM_RULEFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出力(&amp;T)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULEFILE_EXPORT {
            get {
                return ResourceManager.GetString("MENUITEM_RULEFILE_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み込み(&amp;I)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_RULEFILE_IMPORT {
            get {
                return ResourceManager.GetString("MENUITEM_RULEFILE_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「-色(&amp;C)」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MENUITEM_TITLE {
            get {
                return ResourceManager.GetString("MENUITEM_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「既に同じ名前のルールが登録されています。別の名前に変更して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE1_ERROR_ALREADY_EXIST_RULE_NAME {
            get {
                return ResourceManager.GetString("MESSAGE1_ERROR_ALREADY_EXIST_RULE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルール名に使用できない文字が含まれています。, (カンマ) をルール名に使わないで下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE1_ERROR_ILLEGAL_CHARACTER_IN_RULE_NAME {
            get {
                return ResourceManager.GetString("MESSAGE1_ERROR_ILLEGAL_CHARACTER_IN_RULE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ルール名を入力してください」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE1_ERROR_PLEASE_INPUT_RULE_NAME {
            get {
                return ResourceManager.GetString("MESSAGE1_ERROR_PLEASE_INPUT_RULE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「要素名に使用できない文字が含まれています。, (カンマ) を要素名に使わないで下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_ELEMENT_NAME {
            get {
                return ResourceManager.GetString("MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_ELEMENT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パッケージ名に使用できない文字が含まれています。, (カンマ) をパッケージ名に使わないで下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_PACKAGE_NAME {
            get {
                return ResourceManager.GetString("MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_PACKAGE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「要素名の正規表現に構文エラーがあります。 詳しくは「正規表現のテスター」を起動して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE2_ERROR_ILLEGAL_ELEMENT_REGULAR_EXPRESSION {
            get {
                return ResourceManager.GetString("MESSAGE2_ERROR_ILLEGAL_ELEMENT_REGULAR_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パッケージ名の正規表現に構文エラーがあります。 詳しくは「正規表現のテスター」を起動して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE2_ERROR_ILLEGAL_PACKAGE_REGULAR_EXPRESSION {
            get {
                return ResourceManager.GetString("MESSAGE2_ERROR_ILLEGAL_PACKAGE_REGULAR_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パッケージ名か要素名のどちらかを入力して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE2_ERROR_PLEASE_INPUT_PACKAGE_AND_ELEMENT_NAME {
            get {
                return ResourceManager.GetString("MESSAGE2_ERROR_PLEASE_INPUT_PACKAGE_AND_ELEMENT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「[正規表現のエラー]」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGULAR_EXPRESSION_ERROR {
            get {
                return ResourceManager.GetString("REGULAR_EXPRESSION_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「正規表現を入力して実行ボタンを押下して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGULAR_EXPRESSION_PLEASE_INPUT {
            get {
                return ResourceManager.GetString("REGULAR_EXPRESSION_PLEASE_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「マッチングしました。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGULAR_EXPRESSION_TEXT_MATCHED {
            get {
                return ResourceManager.GetString("REGULAR_EXPRESSION_TEXT_MATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「マッチしませんでした。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGULAR_EXPRESSION_TEXT_UNMATCHED {
            get {
                return ResourceManager.GetString("REGULAR_EXPRESSION_TEXT_UNMATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「設定した言語を有効にするにはEnterpriseArchitectを起動し直して下さい。」のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string RELAUNCH_ENTERPRISE_ARCHITECT_TO_APPLY_THE_LANGUAGE_SETTING {
            get {
                return ResourceManager.GetString("RELAUNCH_ENTERPRISE_ARCHITECT_TO_APPLY_THE_LANGUAGE_SETTING", resourceCulture);
            }
        }
    }
}
