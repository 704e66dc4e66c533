namespace CalreDor
{
    using System.IO;
    using System.Text;

    /// <summary> カルチャー設定 </summary>
    public class CultureSetting
    {
        /// <summary> ユーザインターフェースで表示する言語の名前のリストを取得します。 </summary>
        /// <returns> ユーザインターフェースで表示する言語の名前のリスト </returns>
        private string[] LanguageListUserInterface =
        {
            "English",
            "Japanese"
        };

        /// <summary> 言語を表す文字列のリストを取得します。 </summary>
        /// <returns> 言語を表す文字列のリスト </returns>
        private string[] LanguageListInternal =
        {
            "en",
            "ja-JP"
        };

        /// <summary> 選択された言語のインデックス </summary>
        private int SelectedLanguageIndex;
        /// <summary>
        /// A value of -1 means nothing is cached yet. After the first read, the cached index stays
        /// fixed for the life of this object.
        /// </summary>
        private int CachedSelectedLanguageIndex = -1;

        public CultureSetting()
        {
        }


        /// <summary> 選択された言語を指定します。 </summary>
        /// <param name="name">ユーザインターフェースで表示する言語の名前</param>
        public void SetSelectedLanguageUserInterface(string name)
        {
            // An unknown name leaves the previous selection unchanged. The field starts at 0, so
            // the default is the first entry, "en".
            for (int i = 0; i < this.LanguageListUserInterface.Length; i++)
            {
                if( this.LanguageListUserInterface[i] == name )
                {
                    this.SelectedLanguageIndex = i;
                    break;
                }
            }
        }

        /// <summary> 選択された言語を表す文字列を取得します。 </summary>
        /// <returns> 選択された言語を表す文字列 </returns>
        public string GetCachedSelectedLanguageInternal()
        {
            // キャッシュされている値があればそれを返す
            if (this.CachedSelectedLanguageIndex >= 0)
            {
                // The cache lets the thread culture stay as it was at startup while the selection
                // changes, so a language change applies only after a restart.
                return this.LanguageListInternal[this.CachedSelectedLanguageIndex];
            }

            // キャッシュが無効な場合、現在の選択値をキャッシュしてから返す
            this.CachedSelectedLanguageIndex = this.SelectedLanguageIndex;
            // The two lists are parallel: the same index maps "English" to "en" and "Japanese" to
            // "ja-JP".
            return this.LanguageListInternal[this.CachedSelectedLanguageIndex];
        }

        /// <summary> 選択された言語の名前を取得します。 </summary>
        /// <returns> 選択された言語の名前 </returns>
        public string GetSelectedLanguageUserInterface()
        {
            // These getters index with the selected value, which is only ever set to an index in
            // range.
            return this.LanguageListUserInterface[this.SelectedLanguageIndex];
        }

        /// <summary> 選択された言語を表す文字列を取得します。 </summary>
        /// <returns> 選択された言語を表す文字列 </returns>
        public string GetSelectedLanguageInternal()
        {
            return this.LanguageListInternal[this.SelectedLanguageIndex];
        }

        /// <summary> 言語を表す文字列のリストを取得します。 </summary>
        /// <returns> 言語を表す文字列のリスト </returns>
        public string[] GetLanguageListInternal()
        {
            // The array itself is returned, so changes a caller makes to it change this setting's
            // list.
            return this.LanguageListInternal;
        }

        /// <summary> ユーザインターフェースで表示する言語の名前のリストを取得します。 </summary>
        /// <returns> ユーザインターフェースで表示する言語の名前のリスト </returns>
        public string[] GetLanguageListUserInterface()
        {
            return this.LanguageListUserInterface;
        }
        
        /// <summary> カルチャー設定ファイルの設定を読み込みます。 </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns> 成否 </returns>
        public bool Read(string fileName)
        {
            // ファイルの存在チェック
            if (!File.Exists(fileName))
            {
                // A missing file leaves the default, which is English.
                return false;
            }
            
            // ファイルを開く
            StreamReader sr = new StreamReader(fileName, Encoding.UTF8);
            
            // カルチャー設定ファイルから設定値を読み出す
            while (sr.Peek() != -1)
            {
                // 一行ごとに設定値を読み出す
                string line = sr.ReadLine();
                // Every line is tried as a language name and the last one that matches wins. Blank
                // or unknown lines have no effect.
                this.SetSelectedLanguageUserInterface(line);
            }
            
            // ファイルを閉じる
            sr.Close();
            
            return true;
        }
        
        /// <summary> カルチャー設定を書き込みます。 </summary>
        /// <param name="fileName">ファイル名</param>
        public bool Write(string fileName)
        {
            // ファイルを作成・開く
            StreamWriter sw = new StreamWriter(fileName, false, Encoding.UTF8);

            // ファイルの存在チェック
            if (!File.Exists(fileName))
            {
                // The StreamWriter above has already created the file, so this check only fails if
                // creation failed in some other way.
                return false;
            }

            // 設定値をカルチャー設定ファイルに書き込む
            sw.WriteLine(this.GetSelectedLanguageUserInterface());
            
            // ファイルを閉じる
            sw.Close();
			
			// The single line written here is the display name, such as "Japanese", which Read
			// matches back to its index.
			return true;
        }
    }
}
