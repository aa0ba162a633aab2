/*
 * The scene the engine would load, laid out in code: the object "Game" holds the controllers; every
 * GameObject field that names a controller points at Game; every other empty engine-typed field
 * (array items too) gets an object or blank asset of its own, named "Component.field[i]". The
 * pools, the town drag camera, Admob, CameraResolution and the tween samples sit on objects of
 * their own; the prefabs that the scripts copy are kept out of the scene. The popups that the
 * scripts open start switched off, and those that no script closes have the close button that
 * switches them off; the controls the player moves send their value changes to the
 * handlers that read them. Fields are filled before any Awake. The host and the tests both build
 * the game here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene {
	static readonly Type[] controllers = {
		typeof(LocalizingCTRL), typeof(StartLocalizing), typeof(Manager), typeof(EconomicIndex), typeof(AllPopupManager),
		typeof(Player), typeof(Tutorial), typeof(TaxCTRL), typeof(BankCTRL), typeof(TownCTRL), typeof(Sector),
		typeof(BaseSetting), typeof(StocksCTRL), typeof(StockUI), typeof(WorkCTRL), typeof(MainviewCTRL),
		typeof(RankFrontview), typeof(SignandLocate), typeof(Save), typeof(DrawGraph), typeof(ForPoolPrint), typeof(AIs)
	};

	static readonly Type[] ownObjects = {
		typeof(WorkOBjPooling), typeof(StockPrefabPool), typeof(PropertyObjPool), typeof(DragCameraCTRL),
		typeof(Admob), typeof(CameraResolution), typeof(Basics), typeof(Sequences)
	};

	/// <summary>GameObject fields whose names refer to a controller.</summary>
	static readonly HashSet<string> controllerFields = new HashSet<string> {
		"localize", "player", "manager", "mainctrl", "bank", "bankctrl", "town", "townctrl", "Townctrl", "workctrl",
		"stctrl", "stock", "stockctrl", "Stockctrl", "stockCTRL", "economyIndex", "Economyindex", "eindex", "sound",
		"soundmanager", "audios", "backup", "graphctrl", "viewgraph", "main", "mainview", "minaviewctrl", "manger",
		"ranking", "workview", "bankview", "stockview"
	};

	/// <summary>Fields holding prefabs: copied by the scripts, never in the scene themselves.</summary>
	static readonly HashSet<string> prefabFields = new HashSet<string> {
		"AllPopupManager.InstantPopups", "MainviewCTRL.scrollPrefab", "WorkOBjPooling.pooltext",
		"PropertyObjPool.pooltext", "StockPrefabPool.stpoolText"
	};

	/// <summary>Popups the scripts open, switched off until then (a field name stands for all its items).</summary>
	static readonly HashSet<string> popups = new HashSet<string> {
		"AllPopupManager.townPopups", "AllPopupManager.goldpop[0]", "AllPopupManager.shop", "AllPopupManager.mystock",
		"AllPopupManager.eindexpop", "AllPopupManager.MainViewPops", "AllPopupManager.noticepop[0]", "BankCTRL.bankingpops",
		"BaseSetting.stylepop", "BaseSetting.checkpop", "TownCTRL.build", "TownCTRL.checkpop[0]", "Player.reviewtexts[0]",
		"Save.datapop", "SignandLocate.rankpop", "SignandLocate.notice", "SignandLocate.notice2", "SignandLocate.yesnopop",
		"SignandLocate.asd", "SignandLocate.loginLoading", "SignandLocate.loadingani", "TaxCTRL.taxpop", "WorkCTRL.wopops",
		"WorkCTRL.promotepop", "Tutorial.totalbase"
	};

	/// <summary>Popups that no script switches off: the scene's close button on each does.</summary>
	static readonly HashSet<string> closedByButton = new HashSet<string> {
		"AllPopupManager.townPopups", "AllPopupManager.shop", "AllPopupManager.mystock", "AllPopupManager.eindexpop",
		"AllPopupManager.MainViewPops", "AllPopupManager.noticepop[0]", "BankCTRL.bankingpops", "TownCTRL.checkpop[0]",
		"Player.reviewtexts[0]", "Save.datapop", "SignandLocate.rankpop[0]", "SignandLocate.rankpop[2]",
		"SignandLocate.notice", "SignandLocate.notice2", "SignandLocate.asd", "TaxCTRL.taxpop", "WorkCTRL.wopops",
		"WorkCTRL.promotepop"
	};

	public static GameObject Game { get; private set; }

	/// <summary>Builds the scene, fills the fields, applies the settings and calls Awake.</summary>
	public static GameObject Build(IDictionary<string, string> settings = null) {
		Engine.Reset();
		Game = new GameObject("Game");
		foreach (Type t in controllers) Game.AddComponent(t);
		List<Component> all = new List<Component>(Engine.ComponentsOf(Game));
		foreach (Type t in ownObjects) all.Add(new GameObject(t.Name).AddComponent(t));
		SignandLocate sign = Game.GetComponent<SignandLocate>();
		sign.drop = sign.signnation = new GameObject("SignandLocate.drop").AddComponent<Dropdown>(); // one country list
		foreach (MonoBehaviour c in all.OfType<MonoBehaviour>()) Fill(c);
		Wire();

		Manager manager = Game.GetComponent<Manager>();
		GameObject drag = Get<DragCameraCTRL>().gameObject;
		Set(manager, "towndrag", drag);
		Set(drag.GetComponent<DragCameraCTRL>(), "_camara", manager.AllCameras[4].GetComponent<Camera>());
		Set(Get<PropertyObjPool>(), "goal", Game.GetComponent<MainviewCTRL>().content); // the property list's scroll content
		Tutorial tutorial = Game.GetComponent<Tutorial>();
		for (int i = 0; i < tutorial.autos.Length; i++) tutorial.autos[i].textComponent = tutorial.enemyname[i];
		Settings.Apply(settings ?? Settings.FromEnvironment());
		Engine.Load();
		return Game;
	}

	/// <summary>The controls the player moves, with their options, wired to the handlers that read them.</summary>
	static void Wire() {
		BankCTRL bank = Game.GetComponent<BankCTRL>();
		bank.deposlider.onValueChanged.AddPersistentListener(bank, "Valcheck");
		bank.inpu.GetComponent<Scrollbar>().onValueChanged.AddPersistentListener(bank, "Inputauction");
		foreach (string term in new[] { "6", "12", "18", "24" }) bank.months.options.Add(new Dropdown.OptionData(term, null));
		bank.months.onValueChanged.AddPersistentListener(bank, "Calculator");
		Player player = Game.GetComponent<Player>();
		player.at1.GetComponent<Scrollbar>().onValueChanged.AddPersistentListener(player, "AtValChange");
		SignandLocate sign = Game.GetComponent<SignandLocate>();
		sign.drop.options.Add(new Dropdown.OptionData("-", null)); // the first country is option 1 (NationtmpGet)
		sign.drop.onValueChanged.AddPersistentListener(sign, "NationtmpGet");
	}

	public static T Get<T>() where T : Component {
		return Engine.Objects.SelectMany(Engine.ComponentsOf).OfType<T>().FirstOrDefault();
	}

	public static void Set(object target, string field, object value) {
		target.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
	}

	static void Fill(Component c) {
		for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType) {
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
				string name = t.Name + "." + f.Name;
				if (f.FieldType.IsArray) {
					Array items = (Array)f.GetValue(c);
					Type item = f.FieldType.GetElementType();
					if (items == null || items.Rank != 1 || !typeof(UnityEngine.Object).IsAssignableFrom(item)) continue;
					for (int i = 0; i < items.Length; i++) {
						if (items.GetValue(i) == null) items.SetValue(Make(item, name + "[" + i + "]", f.Name), i);
					}
				} else if (typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null) {
					f.SetValue(c, Make(f.FieldType, name, f.Name));
				}
			}
		}
	}

	static object Make(Type type, string name, string field) {
		if (type == typeof(GameObject)) {
			if (controllerFields.Contains(field)) return Game;
			GameObject go = new GameObject(name);
			if (prefabFields.Contains(name)) Prefab(go);
			if (Listed(popups, name)) go.SetActive(false);
			if (Listed(closedByButton, name)) CloseButton(go);
			return go;
		}
		if (typeof(Component).IsAssignableFrom(type)) {
			if (type.Assembly != typeof(GameObject).Assembly) return null;
			GameObject go = new GameObject(name);
			return type == typeof(Transform) ? go.transform : go.AddComponent(type);
		}
		UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
		asset.name = name;
		return asset;
	}

	/// <summary>Whether the set names the object, itself or by its field (which stands for all its items).</summary>
	static bool Listed(HashSet<string> names, string name) {
		return names.Contains(name) || names.Contains(name.Split('[')[0]);
	}

	/// <summary>The popup's close button: it switches the popup off (the shop's also plays ShopClose's sound).</summary>
	static void CloseButton(GameObject popup) {
		Button close = popup.AddComponent<Button>();
		if (popup.name == "AllPopupManager.shop") close.onClick.AddPersistentListener(Game.GetComponent<AllPopupManager>(), "ShopClose");
		close.onClick.AddListener(() => popup.SetActive(false));
	}

	/// <summary>A prefab: out of the scene; the popup prefab closes itself through its Destroys.</summary>
	static void Prefab(GameObject go) {
		if (go.name == "AllPopupManager.InstantPopups") {
			go.SetActive(false);
			go.GetComponent<Button>().onClick.AddPersistentListener(go.AddComponent<Destroys>(), "Destroyss");
		}
		Engine.MakeAsset(go);
	}
}
