/// <summary>
/// Holds every interface string in ten languages and returns the one for the current language. The
/// table is a plain array of LocalizedText rows, so a row's place, not its label comment, ties it
/// to a TEXT_ID value; inserting or moving a row shifts every id after it. Inside each row the
/// constructor's argument order fixes the column, matching Localization_MelriRo.LANGUAGE. GetValue
/// reads the static language field on every call, so changing that field switches all later lookups
/// at once. Strings come back exactly as stored, with any "\n" or "#" left in them.
/// </summary>
public static class LocalizedTexts
{
	// One entry per TEXT_ID, in the enum's order; each holds the ten languages.
	public static LocalizedText[] values = new LocalizedText[]
	{
		// BUY_BUTTON
		new LocalizedText("Buy", "Kaufen", "Acheter", "Comprar", "Acquista", "Купить", "購買", "구매", "購入", "购买"),
		// CANCEL
		new LocalizedText("Cancel", "Abbrechen", "Annuler", "Cancelar", "Annulla", "Отмена", "取消", "취소", "キャンセル", "取消"),
		// PROC_WAIT
		new LocalizedText("Please wait", "Bitte warten", "Veuillez patienter", "Espera, por favor", "Attendi", "Подождите", "請稍候", "잠시 기다려 주세요", "お待ちください", "请稍候"),
		// PROC_REQUEST
		new LocalizedText("Processing your request...", "Deine Anfrage wird bearbeitet...", "Traitement de votre demande...", "Procesando tu solicitud...", "Elaborazione della richiesta...", "Обработка запроса...", "正在處理您的請求...", "요청을 처리하는 중입니다...", "リクエストを処理しています...", "正在处理您的请求..."),
		// PROC_FAIL
		new LocalizedText("Error", "Fehler", "Erreur", "Error", "Errore", "Ошибка", "錯誤", "오류", "エラー", "错误"),
		// PROC_REQUEST_FAIL
		new LocalizedText("The purchase could not be completed.", "Der Kauf konnte nicht abgeschlossen werden.", "L'achat n'a pas pu être effectué.", "No se pudo completar la compra.", "Impossibile completare l'acquisto.", "Не удалось совершить покупку.", "無法完成購買。", "구매를 완료할 수 없습니다.", "購入を完了できませんでした。", "无法完成购买。"),
		// SUCCESS_HEADER
		new LocalizedText("Success!", "Erfolg!", "Succès !", "¡Éxito!", "Operazione riuscita!", "Успешно!", "成功！", "성공!", "成功！", "成功！"),
		// GOT_COINS
		new LocalizedText("You got free coins!", "Du hast Gratismünzen erhalten!", "Vous avez reçu des pièces gratuites !", "¡Has conseguido monedas gratis!", "Hai ottenuto monete gratis!", "Вы получили бесплатные монеты!", "你獲得了免費金幣！", "무료 코인을 받았습니다!", "無料コインを獲得しました！", "你获得了免费金币！"),
		// NOT_ENOUGH_CAPTION
		new LocalizedText("Not enough coins", "Nicht genug Münzen", "Pièces insuffisantes", "Monedas insuficientes", "Monete insufficienti", "Недостаточно монет", "金幣不足", "코인 부족", "コイン不足", "金币不足"),
		// NOT_ENOUGH_TEXT
		new LocalizedText("You need \n more coins.\nBuy a pack of \n coins?", "Dir fehlen \n Münzen.\nEin Paket mit \n Münzen kaufen?", "Il vous manque \n pièces.\nAcheter un pack de \n pièces ?", "Te faltan \n monedas.\n¿Comprar un paquete de \n monedas?", "Ti mancano \n monete.\nAcquistare un pacchetto da \n monete?", "Не хватает \n монет.\nКупить набор из \n монет?", "還差\n枚金幣。\n要購買\n金幣禮包嗎？", "코인이 \n개 부족합니다.\n코인 \n개 팩을 구매하시겠습니까?", "コインが\n枚足りません。\nコイン\n枚パックを購入しますか？", "还差\n枚金币。\n要购买\n金币礼包吗？"),
		// NOT_ENOUGH_MEDAL_CAPTION
		new LocalizedText("Not enough medals", "Nicht genug Medaillen", "Médailles insuffisantes", "Medallas insuficientes", "Medaglie insufficienti", "Недостаточно медалей", "獎牌不足", "메달 부족", "メダル不足", "奖牌不足"),
		// NOT_ENOUGH_MEDAL_TEXT
		new LocalizedText("Buy medals to refill your lives?", "Medaillen kaufen, um deine Leben aufzufüllen?", "Acheter des médailles pour recharger vos vies ?", "¿Comprar medallas para recargar tus vidas?", "Acquistare medaglie per ricaricare le vite?", "Купить медали, чтобы восстановить жизни?", "要購買獎牌補滿生命嗎？", "메달을 구매하여 생명을 충전하시겠습니까?", "メダルを購入してライフを回復しますか？", "要购买奖牌补满生命吗？"),
		// FB_NO_INTERNET_MASSAGE
		new LocalizedText("No internet connection. Please try again later.", "Keine Internetverbindung. Bitte versuche es später erneut.", "Pas de connexion Internet. Veuillez réessayer plus tard.", "Sin conexión a Internet. Inténtalo más tarde.", "Nessuna connessione a Internet. Riprova più tardi.", "Нет подключения к интернету. Попробуйте позже.", "沒有網路連線，請稍後再試。", "인터넷에 연결되어 있지 않습니다. 나중에 다시 시도해 주세요.", "インターネットに接続されていません。後でもう一度お試しください。", "网络未连接，请稍后再试。"),
		// SOCIAL_DONE
		new LocalizedText("I got the achievement", "Ich habe den Erfolg freigeschaltet", "J'ai débloqué le succès", "He conseguido el logro", "Ho ottenuto l'obiettivo", "Я получил достижение", "我獲得了成就", "업적을 달성했습니다", "実績を解除しました", "我获得了成就"),
		// AVAILABLE_FROM
		new LocalizedText("Available from level #", "Ab Level # verfügbar", "Disponible dès le niveau #", "Disponible desde el nivel #", "Disponibile dal livello #", "Доступно с уровня #", "第#關解鎖", "레벨 #부터 사용 가능", "レベル#から使用可能", "第#关解锁"),
		// WIN_LOSE_HEADER
		new LocalizedText("Mission \nMission complete", "Mission \nMission erfüllt", "Mission \nMission accomplie", "Misión \nMisión cumplida", "Missione \nMissione compiuta", "Миссия \nМиссия выполнена", "關卡 \n關卡完成", "미션 \n미션 완료", "ミッション \nミッション完了", "关卡 \n关卡完成"),
		// POPUP_RESTART_HEADER
		new LocalizedText("Restart", "Neustart", "Recommencer", "Reiniciar", "Ricomincia", "Перезапуск", "重新開始", "다시 시작", "リスタート", "重新开始"),
		// POPUP_RESTART_TEXT
		new LocalizedText("Restart the level?", "Level neu starten?", "Recommencer le niveau ?", "¿Reiniciar el nivel?", "Ricominciare il livello?", "Начать уровень заново?", "要重新開始本關嗎？", "레벨을 다시 시작하시겠습니까?", "レベルをやり直しますか？", "要重新开始本关吗？"),
		// POPUP_RESTART_TEXT_REAL
		new LocalizedText("Restart the level?\nYou will lose a life.", "Level neu starten?\nDu verlierst ein Leben.", "Recommencer le niveau ?\nVous perdrez une vie.", "¿Reiniciar el nivel?\nPerderás una vida.", "Ricominciare il livello?\nPerderai una vita.", "Начать уровень заново?\nВы потеряете одну жизнь.", "要重新開始本關嗎？\n你將失去一條生命。", "레벨을 다시 시작하시겠습니까?\n생명 1개를 잃게 됩니다.", "レベルをやり直しますか？\nライフが1つ減ります。", "要重新开始本关吗？\n你将失去一条生命。"),
		// POPUP_EXIT2MAIN_HEADER
		new LocalizedText("Exit", "Beenden", "Quitter", "Salir", "Esci", "Выход", "離開", "나가기", "終了", "退出"),
		// POPUP_EXIT2MAIN_TEXT
		new LocalizedText("Exit to the menu?", "Zum Menü zurückkehren?", "Retourner au menu ?", "¿Volver al menú?", "Tornare al menu?", "Выйти в меню?", "要返回主選單嗎？", "메뉴로 나가시겠습니까?", "メニューに戻りますか？", "要返回主菜单吗？"),
		// POPUP_EXIT2MAIN_TEXT_REAL
		new LocalizedText("Exit to the menu?\nYou will lose a life.", "Zum Menü zurückkehren?\nDu verlierst ein Leben.", "Retourner au menu ?\nVous perdrez une vie.", "¿Volver al menú?\nPerderás una vida.", "Tornare al menu?\nPerderai una vita.", "Выйти в меню?\nВы потеряете одну жизнь.", "要返回主選單嗎？\n你將失去一條生命。", "메뉴로 나가시겠습니까?\n생명 1개를 잃게 됩니다.", "メニューに戻りますか？\nライフが1つ減ります。", "要返回主菜单吗？\n你将失去一条生命。")
	};

	/// <summary>
	/// Looks the string up in two steps: the id's number picks the row, then the current language's
	/// number picks the column. For example, the row labelled PROC_WAIT is the third, index 2, and
	/// the language starts as chinese_2, number 9, so the call returns values[2].values[9], that
	/// row's last string. Nothing is cached and nothing is copied: each call indexes the table
	/// afresh and hands back the string object stored in it, which cannot be changed.
	/// </summary>
	public static string GetValue(TEXT_ID id)
	{
		// Both indexes are checked by the arrays: with 22 rows, an id numbered outside 0 to 21, or
		// a language cast outside 0 to 9, throws IndexOutOfRangeException. Every row here comes
		// from the ten-argument constructor, so each has all ten columns filled; a row made with
		// the parameterless constructor would instead have ten null slots and return null for any
		// language.
		return values[(int)id].values[(int)Localization_MelriRo.language];
	}
}
