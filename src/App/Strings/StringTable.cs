namespace App.Strings
{
	// The texts of the program: DecodeTextAt<Offset>Len<Len> gives the text at that place of the table (Len in UTF-16 bytes).
	internal static class StringTable
	{
		internal static string DecodeTextAt4Len16() { return "Software"; }
		internal static string DecodeTextAt26Len10() { return "有効期限："; }
		internal static string DecodeTextAt36Len12() { return "Output"; }
		internal static string DecodeTextAt36Len60() { return "Output the deregistration file"; }
		internal static string DecodeTextAt96Len20() { return "buttonHelp"; }
		internal static string DecodeTextAt116Len6() { return "エラー"; }
		internal static string DecodeTextAt122Len10() { return "Write"; }
		internal static string DecodeTextAt122Len206() { return "Write a request file, take it to a PC\nonline for the response file. Click Install to finish activation."; }
		internal static string DecodeTextAt196Len2() { return "\n"; }
		internal static string DecodeTextAt270Len14() { return "Install"; }
		internal static string DecodeTextAt328Len30() { return "製品IDの桁数が誤っています。"; }
		internal static string DecodeTextAt358Len80() { return "データの復号に失敗しました。ライセンスの登録情報が破損している可能性があります。"; }
		internal static string DecodeTextAt438Len110() { return "応答ファイルの形式が正しくありません。認証サーバーから受け取ったファイルを、内容を変更せずに指定してください。"; }
		internal static string DecodeTextAt560Len26() { return "ファイルが見つかりません。"; }
		internal static string DecodeTextAt586Len46() { return "レンタル期間を延長することができませんでした。"; }
		internal static string DecodeTextAt632Len58() { return "このライセンスは販売元によって無効化され、使用できません。"; }
		internal static string DecodeTextAt690Len14() { return "button2"; }
		internal static string DecodeTextAt704Len12() { return "label2"; }
		internal static string DecodeTextAt716Len30() { return "保存OK：登録解除用のファイル"; }
		internal static string DecodeTextAt720Len4() { return "OK"; }
		internal static string DecodeTextAt746Len50() { return "レジストリから登録情報を読み込むことができません。"; }
		internal static string DecodeTextAt796Len78() { return "No active network adapter was detected."; }
		internal static string DecodeTextAt874Len14() { return "button4"; }
		internal static string DecodeTextAt888Len32() { return "起動引数に製品IDがありません。"; }
		internal static string DecodeTextAt920Len68() { return "Expiration date format is invalid."; }
		internal static string DecodeTextAt988Len48() { return "データの暗号化処理中に内部エラーが発生しました。"; }
		internal static string DecodeTextAt1104Len66() { return "Software\\Wow6432Node\\LicenseTool\\"; }
		internal static string DecodeTextAt1120Len24() { return "\\Wow6432Node"; }
		internal static string DecodeTextAt1144Len26() { return "\\LicenseTool\\"; }
		internal static string DecodeTextAt1170Len8() { return "新規登録"; }
		internal static string DecodeTextAt1170Len46() { return "新規登録できるPCの台数の上限を超えています。"; }
		internal static string DecodeTextAt1244Len78() { return "The license is unregistered on this PC."; }
		internal static string DecodeTextAt1322Len62() { return "この製品では、有効期限の上書きによる更新は許可されていません。"; }
		internal static string DecodeTextAt1384Len32() { return "File is missing."; }
		internal static string DecodeTextAt1416Len12() { return "label1"; }
		internal static string DecodeTextAt1430Len18() { return "groupBox1"; }
		internal static string DecodeTextAt1448Len8() { return "Help"; }
		internal static string DecodeTextAt1456Len6() { return "閉じる"; }
		internal static string DecodeTextAt1470Len14() { return "Address"; }
		internal static string DecodeTextAt1484Len94() { return "Activating a PC that has no Internet connection"; }
		internal static string DecodeTextAt1578Len42() { return "Software\\LicenseTool\\"; }
		internal static string DecodeTextAt1620Len36() { return "ネットワークアダプターがありません。"; }
		internal static string DecodeTextAt1706Len14() { return "button3"; }
		internal static string DecodeTextAt1730Len48() { return "暗号化パスワードまたはソルトが正しくありません。"; }
		internal static string DecodeTextAt1792Len46() { return "この製品は試用期間を延長することはできません。"; }
		internal static string DecodeTextAt1838Len8() { return "メイリオ"; }
		internal static string DecodeTextAt1846Len26() { return "ライセンスの認証と登録解除"; }
		internal static string DecodeTextAt1872Len36() { return "プロダクトIDが指定されていません。"; }
		internal static string DecodeTextAt1908Len192() { return "このライセンスは、前回の登録解除が完了していません。前回使用していたPCで、ライセンスの登録解除を行ってから、再度認証してください。解除できない場合は、サポートセンターへお問い合わせください。"; }
		internal static string DecodeTextAt1996Len8() { return "登録解除"; }
		internal static string DecodeTextAt2100Len84() { return "サーバーからの応答がありませんでした。しばらく時間をおいてから、再度お試しください。"; }
		internal static string DecodeTextAt2184Len24() { return "ライセンスは未登録です。"; }
		internal static string DecodeTextAt2208Len18() { return "有効期限を更新する"; }
		internal static string DecodeTextAt2226Len218() { return "登録解除の処理が完了していないため、このライセンスを新しく登録することはできません。先に、登録解除を行ったPCで処理を完了させてから、もう一度お試しください。解決しない場合は、サポートセンターまでお問い合わせください。"; }
		internal static string DecodeTextAt2444Len12() { return "label4"; }
		internal static string DecodeTextAt2456Len16() { return "btnRenew"; }
		internal static string DecodeTextAt2472Len24() { return "プロキシ接続エラーです。"; }
		internal static string DecodeTextAt2504Len16() { return "UserName"; }
		internal static string DecodeTextAt2520Len126() { return "The web service check password is invalid. Contact your vendor."; }
		internal static string DecodeTextAt2646Len86() { return "Could not connect to the HTTP proxy server."; }
		internal static string DecodeTextAt2744Len14() { return "button1"; }
		internal static string DecodeTextAt2758Len24() { return "ユーザーが中止しました。"; }
		internal static string DecodeTextAt2782Len70() { return "License Activation via Request File"; }
		internal static string DecodeTextAt2866Len90() { return "このPCの機器情報（CPUの情報、およびMACアドレス）を取得することができませんでした。"; }
		internal static string DecodeTextAt3044Len68() { return "(No license registered on this PC)"; }
		internal static string DecodeTextAt3112Len14() { return "button2"; }
		internal static string DecodeTextAt3134Len16() { return "Password"; }
		internal static string DecodeTextAt3150Len34() { return "要求ファイルの保存に失敗しました。"; }
		internal static string DecodeTextAt3184Len10() { return "ja-JP"; }
		internal static string DecodeTextAt3194Len48() { return "Operation was cancelled."; }
		internal static string DecodeTextAt3242Len44() { return "Webサービスの認証方式に対応していません。"; }
		internal static string DecodeTextAt3286Len44() { return "Webサービスの確認用パスワードが違います。"; }
		internal static string DecodeTextAt3330Len54() { return "電話認証用の番号が正しくありません。確認してください。"; }
		internal static string DecodeTextAt3436Len16() { return "プロキシ接続設定"; }
		internal static string DecodeTextAt3452Len14() { return "ファイルの出力"; }
		internal static string DecodeTextAt3466Len14() { return "lblInfo"; }
		internal static string DecodeTextAt3480Len46() { return "インターネットに接続されていないPCの代理認証"; }
		internal static string DecodeTextAt3540Len24() { return "Other error."; }
		internal static string DecodeTextAt3564Len80() { return "The expiration date couldn't be updated."; }
		internal static string DecodeTextAt3644Len26() { return "プロキシ認証ができません。"; }
		internal static string DecodeTextAt3670Len240() { return "Click the button below to remove the license from this PC and save the deregistration file. Upload it from an online PC."; }
		internal static string DecodeTextAt3910Len36() { return "Password is wrong."; }
		internal static string DecodeTextAt4000Len76() { return "このライセンスはまだ使用開始日になっていません。開始日以降にお試しください。"; }
		internal static string DecodeTextAt4076Len30() { return "次の要求ファイルを保存しました"; }
		internal static string DecodeTextAt4106Len44() { return "Webサービス用のパスワードが一致しません。"; }
		internal static string DecodeTextAt4788Len50() { return "下のチェックを外してオンラインで更新してください。"; }
		internal static string DecodeTextAt4856Len54() { return "認証に使用する機器情報の取得方法が指定されていません。"; }
		internal static string DecodeTextAt4948Len64() { return "ネットワークに接続されていません。接続の状態を確認してください。"; }
		internal static string DecodeTextAt5072Len86() { return "PCの日付が過去に戻されています。日付と時刻を正しく設定してから、再度お試しください。"; }
		internal static string DecodeTextAt5172Len158() { return "このライセンスは、このままでは別のPCへ移行することができません。別のPCで使用したい場合は、現在のPCで登録解除を行ってから、新しいPCで認証してください。"; }
		internal static string DecodeTextAt5330Len40() { return "Webサービス用のユーザー名が違います。"; }
		internal static string DecodeTextAt5370Len44() { return "サーバーの応答データを検証できませんでした。"; }
		internal static string DecodeTextAt5414Len44() { return "認証要求ファイル (*.req)|*.req"; }
		internal static string DecodeTextAt5506Len76() { return "Web service authentication has failed."; }
		internal static string DecodeTextAt5582Len90() { return "予期しないエラーが発生しました。お手数ですが、販売元のサポートセンターまでご連絡ください。"; }
		internal static string DecodeTextAt5672Len72() { return "The server sent an invalid response."; }
		internal static string DecodeTextAt5776Len10() { return "Form1"; }
		internal static string DecodeTextAt5796Len34() { return "プロキシのポート番号が範囲外です。"; }
		internal static string DecodeTextAt5830Len56() { return "ベンダーの製品用レジストリキーがまだ設定されていません。"; }
		internal static string DecodeTextAt5886Len28() { return "ファイルによるライセンス解除"; }
		internal static string DecodeTextAt5914Len98() { return "サーバーとの接続がタイムアウトしました。ネットワークの状態を確認してから、もう一度お試しください。"; }
		internal static string DecodeTextAt6020Len8() { return "Port"; }
		internal static string DecodeTextAt6028Len98() { return "Deregistering a PC without an Internet connection"; }
		internal static string DecodeTextAt6148Len72() { return "ファイルの書き込み中にエラーが発生しました。空き容量を確認してください。"; }
		internal static string DecodeTextAt6220Len22() { return "ProxyConfig"; }
		internal static string DecodeTextAt6242Len92() { return "Clear the check box and then try again online."; }
		internal static string DecodeTextAt6534Len34() { return "プロキシアドレスの形式が不正です。"; }
		internal static string DecodeTextAt6568Len36() { return "認証サービスに接続できませんでした。"; }
		internal static string DecodeTextAt6604Len80() { return "このシリアル番号はこの製品には使用できません。プロダクトIDを確認してください。"; }
		internal static string DecodeTextAt6684Len144() { return "The machine code does not match the one in the registration information."; }
		internal static string DecodeTextAt6884Len56() { return "接続先のWebサービスのURLがまだ設定されていません。"; }
		internal static string DecodeTextAt6950Len34() { return "有効期限の更新は代理で行えません。"; }
		internal static string DecodeTextAt6984Len8() { return "書き出し"; }
		internal static string DecodeTextAt7010Len10() { return "Close"; }
		internal static string DecodeTextAt7020Len80() { return "This serial No has already been removed."; }
		internal static string DecodeTextAt7100Len90() { return "Activation on virtual machines isn't allowed."; }
		internal static string DecodeTextAt7190Len22() { return "パスワードが違います。"; }
		internal static string DecodeTextAt7222Len14() { return "button1"; }
		internal static string DecodeTextAt7236Len82() { return "サーバーとの通信中にエラーが発生しました。しばらくしてからもう一度お試しください。"; }
		internal static string DecodeTextAt7318Len184() { return "レジストリにライセンス情報を書き込めませんでした。管理者権限のあるユーザーでログオンしているか、セキュリティソフトで書き込みが制限されていないかを確認してから、もう一度お試しください。"; }
		internal static string DecodeTextAt7502Len38() { return "このライセンスキーは正しくありません。"; }
		internal static string DecodeTextAt7540Len34() { return "Proxy auth error."; }
		internal static string DecodeTextAt7574Len74() { return "Deregister a License via Request File"; }
		internal static string DecodeTextAt7648Len70() { return "ファイルの読み込み中にエラーが発生しました。ファイルをご確認ください。"; }
		internal static string DecodeTextAt7718Len118() { return "The number of PCs which can be activated has been exceeded."; }
		internal static string DecodeTextAt7916Len36() { return "暗号化のソルトが設定されていません。"; }
		internal static string DecodeTextAt7952Len14() { return "Enabled"; }
		internal static string DecodeTextAt7966Len76() { return "The request file could not be written."; }
		internal static string DecodeTextAt8064Len48() { return "登録解除の回数が上限に達したため解除できません。"; }
		internal static string DecodeTextAt8212Len42() { return "インターネットに接続できないPCの登録解除"; }
		internal static string DecodeTextAt8254Len38() { return "暗号化パスワードが設定されていません。"; }
		internal static string DecodeTextAt8292Len66() { return "License deregistration is denied."; }
		internal static string DecodeTextAt8380Len80() { return "レンタル期間が終了しました。続けて使用するには、レンタル期間を延長してください。"; }
		internal static string DecodeTextAt8460Len70() { return "この応答ファイルは使用済みです。新しい応答ファイルを取得してください。"; }
		internal static string DecodeTextAt8530Len36() { return "仮想マシン上ではご使用になれません。"; }
		internal static string DecodeTextAt8566Len78() { return "The specified release key is not valid."; }
		internal static string DecodeTextAt8644Len28() { return "試用期間は既に終了しました。"; }
		internal static string DecodeTextAt8672Len70() { return "The web service could not be found."; }
		internal static string DecodeTextAt8786Len104() { return "The expiration date can be renewed only when online."; }
		internal static string DecodeTextAt8890Len28() { return "ファイルによるライセンス認証"; }
		internal static string DecodeTextAt8934Len148() { return "サーバーとの安全な接続（SSL/TLS）を確立できませんでした。PCの日付と時刻や、セキュリティソフトの設定を確認してから、もう一度お試しください。"; }
		internal static string DecodeTextAt9082Len34() { return "ライセンスの登録解除はできません。"; }
		internal static string DecodeTextAt9230Len72() { return "登録情報を復号できません。暗号化パスワードが正しいか、確認してください。"; }
		internal static string DecodeTextAt9302Len34() { return "シリアル番号がロックされています。"; }
		internal static string DecodeTextAt9336Len48() { return "The serial No is locked."; }
		internal static string DecodeTextAt9384Len64() { return "登録解除ファイルを出力し、オンラインのPCから送信してください。"; }
		internal static string DecodeTextAt9448Len110() { return "https://support.example.com/licensetool/help/index.html"; }
		internal static string DecodeTextAt9558Len66() { return "プロキシサーバーの設定を読み込めませんでした。再設定してください。"; }
		internal static string DecodeTextAt9658Len24() { return "Serial No. :"; }
		internal static string DecodeTextAt9682Len12() { return "ファイル読込"; }
		internal static string DecodeTextAt9762Len130() { return "ファイルを開くことができませんでした。ファイルが他のプログラムで使用されていないか、アクセス権限があるかどうかを確認してください。"; }
		internal static string DecodeTextAt9892Len72() { return "The license key provided is invalid."; }
		internal static string DecodeTextAt9964Len34() { return "解除ファイルの保存に失敗しました。"; }
		internal static string DecodeTextAt9998Len12() { return "ファイル出力"; }
		internal static string DecodeTextAt10010Len40() { return "有効期限の更新中にエラーが発生しました。"; }
		internal static string DecodeTextAt10050Len44() { return "Invalid proxy port No."; }
		internal static string DecodeTextAt10094Len52() { return "The product ID is missing."; }
		internal static string DecodeTextAt10170Len88() { return "ライセンスの有効期限が切れています。引き続き使用するには、ライセンスを更新してください。"; }
		internal static string DecodeTextAt10330Len92() { return "The trial period of this software has expired."; }
		internal static string DecodeTextAt10422Len56() { return "Webサービスから受け取った応答を解析できませんでした。"; }
		internal static string DecodeTextAt10478Len18() { return "ライセンス登録情報"; }
		internal static string DecodeTextAt10496Len24() { return "RemoveDialog"; }
		internal static string DecodeTextAt10532Len40() { return "Bad parameter value."; }
		internal static string DecodeTextAt10572Len38() { return "登録情報のマシンコードと一致しません。"; }
		internal static string DecodeTextAt10610Len198() { return "このシリアル番号は、販売元により現在、使用を停止されています。お支払いの状況やライセンスのご契約内容をご確認いただき、ご不明な点はお買い上げの販売店、またはサポートセンターまでお問い合わせください。"; }
		internal static string DecodeTextAt10808Len94() { return "Webサービス側で予期しないエラーが発生しました。しばらく待ってから、もう一度お試しください。"; }
		internal static string DecodeTextAt10902Len94() { return "評価版のライセンスは登録できません。製品版のシリアル番号を入力して、もう一度認証してください。"; }
		internal static string DecodeTextAt10996Len16() { return "textBox1"; }
		internal static string DecodeTextAt11012Len44() { return "Invalid proxy address."; }
		internal static string DecodeTextAt11056Len44() { return "このシリアル番号は別のPCで使われています。"; }
		internal static string DecodeTextAt11100Len20() { return "$this.Icon"; }
		internal static string DecodeTextAt11120Len12() { return "label3"; }
		internal static string DecodeTextAt11132Len16() { return "textBox2"; }
		internal static string DecodeTextAt11148Len14() { return "ファイルの保存"; }
		internal static string DecodeTextAt11162Len30() { return "openFileDialog1"; }
		internal static string DecodeTextAt11192Len24() { return "03-1234-5678"; }
		internal static string DecodeTextAt11216Len54() { return "Serial No in use elsewhere."; }
		internal static string DecodeTextAt11314Len16() { return "textBox3"; }
		internal static string DecodeTextAt11330Len36() { return "この応答ファイルは有効期限切れです。"; }
		internal static string DecodeTextAt11366Len40() { return "サーバーから不正な応答が返却されました。"; }
		internal static string DecodeTextAt11406Len38() { return "このシリアル番号は有効ではありません。"; }
		internal static string DecodeTextAt11472Len24() { return "登録情報が壊れています。"; }
		internal static string DecodeTextAt11496Len68() { return "This response file is out of date."; }
		internal static string DecodeTextAt11564Len74() { return "要求ファイルを出力し、別のPCで取得した応答ファイルを読み込んでください。"; }
		internal static string DecodeTextAt11638Len132() { return "レジストリに書き込む権限がありません。このプログラムのアイコンを右クリックして「管理者として実行」を選び、もう一度起動してください。"; }
		internal static string DecodeTextAt11770Len40() { return "このシリアル番号は登録解除されています。"; }
		internal static string DecodeTextAt11810Len52() { return "このPCのライセンスの登録をオンラインで解除します。"; }
		internal static string DecodeTextAt11888Len38() { return "このプロダクトIDは正しくありません。"; }
		internal static string DecodeTextAt11926Len12() { return "label5"; }
		internal static string DecodeTextAt11938Len114() { return "サーバーのSSL証明書を確認できませんでした。PCの日付と時刻が正しいことを確認してから、もう一度お試しください。"; }
		internal static string DecodeTextAt12052Len72() { return "https://license.example.com/activate"; }
		internal static string DecodeTextAt12124Len68() { return "The serial No provided is invalid."; }
		internal static string DecodeTextAt12192Len108() { return "応答ファイルの製品IDがこの製品と一致しません。この製品用に作成された正しい応答ファイルを指定してください。"; }
		internal static string DecodeTextAt12300Len24() { return "MS UI Gothic"; }
		internal static string DecodeTextAt12324Len28() { return "認証サーバーが拒否しました。"; }
		internal static string DecodeTextAt12352Len26() { return "frmActivation"; }
		internal static string DecodeTextAt12378Len46() { return "指定されたリリースキーの値が正しくありません。"; }
		internal static string DecodeTextAt12424Len142() { return "This license has been revoked by the vendor, and can no longer be used."; }
		internal static string DecodeTextAt12610Len36() { return "Wc3HnR8uJ5yBd1FkP6"; }
		internal static string DecodeTextAt12712Len76() { return "要求ファイルの内容が正しくありません。新しく要求ファイルを作成してください。"; }
		internal static string DecodeTextAt12788Len78() { return "要求ファイルを別のPCに持ち運んで認証・解除を行う（代理認証／オフライン認証）"; }
		internal static string DecodeTextAt12866Len90() { return "要求ファイルの製品IDがこの製品と一致しません。正しい要求ファイルを選択し直してください。"; }
		internal static string DecodeTextAt12956Len48() { return "指定されたリリースキーの有効期限が切れています。"; }
		internal static string DecodeTextAt13004Len78() { return "The license data on this PC is damaged."; }
		internal static string DecodeTextAt13082Len76() { return "レジストリのキーを開くことができませんでした。アクセス権を確認してください。"; }
		internal static string DecodeTextAt13158Len22() { return "s4LtG7qWe2Z"; }
		internal static string DecodeTextAt13180Len18() { return "checkBox1"; }
		internal static string DecodeTextAt13198Len66() { return "The product ID is not recognized."; }
		internal static string DecodeTextAt13264Len44() { return "要求ファイルを出力先に書き込めませんでした。"; }
		internal static string DecodeTextAt13308Len34() { return "現在サーバーはメンテナンス中です。"; }
		internal static string DecodeTextAt13342Len16() { return "プロダクトID："; }
		internal static string DecodeTextAt13524Len44() { return "登録解除ファイル (*.req)|*.req"; }
		internal static string DecodeTextAt13568Len36() { return "Kx7pQ2mVr9TzL4wNa8"; }
		internal static string DecodeTextAt13616Len54() { return "ライセンスキーの文字数、または形式が正しくありません。"; }
		internal static string DecodeTextAt13670Len30() { return "有効期限の日付形式が不正です。"; }
		internal static string DecodeTextAt13790Len44() { return "このPCにはライセンスが登録されていません。"; }
		internal static string DecodeTextAt13834Len46() { return "Server refused request."; }
		internal static string DecodeTextAt13880Len178() { return "このシリアル番号は、お使いの製品のバージョンに対応していません。製品を最新版へアップデートしてから、もう一度認証してください。ご不明な点はサポートセンターにお問い合わせください。"; }
		internal static string DecodeTextAt14058Len26() { return "textProductId"; }
		internal static string DecodeTextAt14136Len60() { return "The request file was saved to:"; }
		internal static string DecodeTextAt14196Len30() { return "ProxyConnection"; }
		internal static string DecodeTextAt14226Len24() { return "Product ID :"; }
		internal static string DecodeTextAt14272Len16() { return "シリアルNo.："; }
		internal static string DecodeTextAt14288Len72() { return "この製品はサーバーに登録されていません。プロダクトIDをご確認ください。"; }
		internal static string DecodeTextAt14360Len48() { return "Request data files|*.req"; }
		internal static string DecodeTextAt14408Len46() { return "入力したシリアル番号の桁数が正しくありません。"; }
		internal static string DecodeTextAt14516Len20() { return "引数の値が不正です。"; }
		internal static string DecodeTextAt14552Len120() { return "The server is under maintenance now. Please try again later."; }
		internal static string DecodeTextAt14672Len60() { return "応答ファイルを開けませんでした。ファイルを確認してください。"; }
		internal static string DecodeTextAt14732Len24() { return "textSerialNo"; }
		internal static string DecodeTextAt14756Len28() { return "他のPCで登録されています。"; }
		internal static string DecodeTextAt14796Len6() { return "ヘルプ"; }
		internal static string DecodeTextAt14832Len78() { return "Writing of the request file has failed."; }
		internal static string DecodeTextAt14910Len68() { return "ポート番号には 0 から 65535 までの数値を入力してください。"; }
		internal static string DecodeTextAt14978Len86() { return "Please enter a port number from 0 to 65535."; }
		internal static string DecodeTextAt15064Len28() { return "Proxy settings"; }
		internal static string DecodeTextAt15092Len36() { return "Use a proxy server"; }
		internal static string DecodeTextAt15128Len18() { return "Address :"; }
		internal static string DecodeTextAt15146Len12() { return "Port :"; }
		internal static string DecodeTextAt15158Len22() { return "User name :"; }
		internal static string DecodeTextAt15180Len20() { return "Password :"; }
		internal static string DecodeTextAt15200Len26() { return "プロキシサーバーを使用する"; }
		internal static string DecodeTextAt15226Len10() { return "アドレス："; }
		internal static string DecodeTextAt15236Len12() { return "ポート番号："; }
		internal static string DecodeTextAt15248Len12() { return "ユーザー名："; }
		internal static string DecodeTextAt15260Len12() { return "パスワード："; }
		internal static string DecodeTextAt15272Len32() { return "シリアル番号を入力してください。"; }
		internal static string DecodeTextAt15304Len54() { return "Please enter the serial No."; }
		internal static string DecodeTextAt15358Len36() { return "ライセンスの新規登録が完了しました。"; }
		internal static string DecodeTextAt15394Len52() { return "The license was activated."; }
		internal static string DecodeTextAt15446Len16() { return "Activate"; }
		internal static string DecodeTextAt15462Len76() { return "Activate the license of this PC online"; }
		internal static string DecodeTextAt15538Len38() { return "オンラインでライセンスを新規登録します"; }
		internal static string DecodeTextAt15576Len24() { return "有効期限を更新しました。"; }
		internal static string DecodeTextAt15600Len64() { return "The expiration date was renewed."; }
		internal static string DecodeTextAt15664Len42() { return "Renew expiration date"; }
		internal static string DecodeTextAt15706Len64() { return "Renew the expiration date online"; }
		internal static string DecodeTextAt15770Len34() { return "Expiration date :"; }
		internal static string DecodeTextAt15804Len32() { return "オンラインで有効期限を更新します"; }
		internal static string DecodeTextAt15836Len38() { return "License Information"; }
		internal static string DecodeTextAt15874Len40() { return "License registration"; }
		internal static string DecodeTextAt15914Len20() { return "Deregister"; }
		internal static string DecodeTextAt15934Len104() { return "Use request files (for a PC without Internet access)"; }
		internal static string DecodeTextAt16038Len80() { return "Deregister the license of this PC online"; }
		internal static string DecodeTextAt16118Len32() { return "ライセンスの登録を解除しました。"; }
		internal static string DecodeTextAt16150Len58() { return "The license was deregistered."; }
	}
}
