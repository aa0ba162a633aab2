using UnityEngine;
using UnityEngine.UI;

public class French : MonoBehaviour
{
	public static readonly string[] backup = new string[] {
		"Sauvegarde des données",
		"Enregistrer",
		"charger",
		"Sauvegarde des données sur votre appareil\nToutes les données seront supprimées lorsque le jeu sera supprimé\nVeuillez l'utilisez en cas d'initialisation des données en raison d'un arrêt irrégulier.\n\n*La sauvegarde s'effectuera automatiquement après l'ajustement fiscal.",
		"Temps de sauvegarde\n",
		"Erreur de lecture de la sauvegarde des données.\nVeuillez contactez le développeur",
		""
	};

	public static readonly string[] auto = new string[] {
		"Voisins bruyants",		//Quiet girl
		"Voisins bruyants2",	//Quiet girl2
		"superviseur",	//Boss
		"Un passant"		//Passerby
	};

	public static readonly string[] month = new string[] {
		"1",	//January	0
		"2",	//February	1
		"3",	//March		2
		"4",	//April		3
		"5",	//May		4
		"6",	//June		5
		"7",	//July		6
		"8",	//August	7
		"9",	//September	8
		"10",	//October	9
		"11",	//November	10
		"12",	//December	11
		"1",	//January	12
	};

	public static readonly string[] day = new string[] {
		"1 /",			//Monday	0
		"2 /",			//Tuesday	1
		"3 /",			//Wednesday	2
		"4 /",			//Thursday	3
		"5 /",			//Friday	4
		"6 /",			//Saturday	5
		"7 /",			//Sunday	6
		"8 /",			//Monday	7
		"9 /",			//Tuesday	8
		"10 /",			//Wednesday	9
		"11 /",			//Thursday	10
		"12 /",			//Friday	11
		"13 /",			//Saturday	12
		"14 /",			//Sunday	13
		"15 /",			//Monday	14
		"16 /",			//Tuesday	15
		"17 /",			//Wednesday	16
		"18 /",			//Thursday	17
		"19 /",			//Friday	18
		"20 /",			//Saturday	19
		"21 /",			//Sunday	20
		"22 /",			//Monday	21
		"23 /",			//Tuesday	22
		"24 /",			//Wednesday	23
		"25 /",			//Thursday	24
		"26 /",			//Friday	25
		"27 /",			//Saturday	26
		"28 /",			//Sunday	27
		"29 /",			//Monday	28
		"30 /",			//Tuesday	29
		"31 /",			//Wednesday	30
	};
	
	public static readonly string[] ranktime = new string[] {
		"Jusqu'à la réinitialisation: ",//Until reset.	0
		"Jour ",					//Day		1
		"Heure ",					//Hour		2
		"minute",					//Minute	3
		"Attendez une seconde",		//Please wait a second.	4
		"Le nom est trop long (14 caractères  maximum)",//The ID is too long. (Maximum 14 characters)	5
		"Vous pouvez seulement utiliser des nombres pour votre mot de passe",//You can only use a number to your password.	6
		"Serveur occupé. Veuillez réessayer.",	//It's too busy now. please try again.	7
		"Ce nom d'utilisateur existe déjà",//This ID is already taken.	8
		"Entrez votre nom",				//Please input ID	9
		"Tapez votre mot de passe",				//Please input Password	10
		"Choisis votre pays",				//Please select country code	11
		"Mot de passe trop long",		//Password is too long. [Inscription]	12
		"Informations de connexion incorrectes",//ID or Password is not correct [Login]	13
		"Vous ne pouvez pas utiliser ,\"/ dans le nom.",//You can't use ,\" or / in the ID	14
		"Voulez-vous vraiment vous déconnecter?",//Do you really want to sign-out?	15
		" Cell\nAchat?",			//Are you sure to buy	16
		"Pas assez d'or",	//It's not enough	17
		"Vous ne pouvez pas acheter lorsque le\u00A0Cheat Engine est en cours d'exécution",	//You can't order because of Cheat Engine.	18
		"Transaction réussie",	//You've ordered successfully.	19
	};

	public static readonly string[] rankbase = new string[] {
		"Le meilleur capitaliste",	//Top Ranking	0
		"Le meilleur capitaliste\nla semaine dernière",	//Last Week Ranking	1
		"Le meilleur capitaliste actuel",	//Current Week Ranking	2
		"Mon classement\n(la semaine dernière)",	//My Ranking(Last Week)	3
		"Mon classement\n(semaine en cours)",	//My Ranking(Current Week)	4
		"Le meilleur capitaliste",		//The Best Capitalist	5
		"Votre classement sera réinitialisé chaque semaine en temps réel.",	//*Your ranking will be reset within a week in realtime.	6
		"Rang",								//Rank	7
		"Nom",								//Name	8
		"Cell Montant",				//Sales	9
		"déconnecter",								//Sign-Out	10
		"L'or utilisé dans le classement ne sera pas rendu",	//*Gold used in the shop can't be refund	11
		"Total des dépenses:",	//Total Expense	12
		"Acheter",		//Purchase		13
		"Nom",				//ID			14
		"Mot de passe",			//Password		15
		"Inscrivez-vous à nouveau si vous avez oublié votre mot de passe",	//*Please signup again if you forgot your password.	16
		"S'identifier",			//Sign in		17
		"Inscription facile",		//Quick Sign-up	18
		"Nom",				//ID			19
		"Mot de passe",			//Password		20
		"Pays",			//Country		21
		"Inscription",		//Sign-Up		22
		"Vendre",				//Sale		23
	};

	public static readonly string[] auc = new string[] {
		"La vente aux enchères reçoit des enchères du 2 au 10 du mois\nLorsque vous faites une enchère, vous devez payer 10 % du montant de l'enchère qui sert d’acompte.\nL'offrant retenu doit payer le solde dans les 15 jours (dépôt non remboursable)",		//Deposit is 10% of the bid price surplus [J-E]	0
		"L'offrant retenu: ",			//Highest bidder	1
		"L'enchère: ",			//Bid price			2
		" Moi",		//Me				3
		" anonymes",			//Anonymous			4
		" L'enchère a échoué et l’acompte a été rendu.",//You failed to bid	5
		" L'enchère a été faite avec succès! Veuillez payer le solde restant dans les 15 prochains jours",//You've successfully bid!	6

	};

	public static readonly string[] aucbase2 = new string[] {
		"enchères",				//Auction	0
		"Biens",						//Property	1
		"Adresse:",					//Address	2
		"information foncière:",				//Land Info	3
		"Prix du marché:",		//Market Rate	4
		"Prix d'enchère initiale:",	//First Bid	5
		"Nombre de participants",				//Participant	6
		"Prix d'enchère",		//Bid Price	7
		"Dépôt",				//Deposit	8
		"Entrée",					//Entry		9
		"Offre",					//Bid		10
		"paiement du solde",		//Paying for balance	11
		"Pas assez d'or",		//There is not enough gold	12
		"Ce n'est pas une période de vente aux enchères",//This is not available period 	13
		"Il n'y a pas de biens à enregistrer",//There isn't a property registered.	14


	};

	public static readonly string[] fairytell = new string[] {
		"Ici à Fairy Capital, nous ne faisons aucune transaction avec des personnes qui n'ont aucune dette.\nRevenez quand les temps sont durs",//0
		"Avez-vous des problèmes avec vos intérêts mensuels?\nNous pouvons vous aider à choisir.\n\nPrêt direct\nSuppression de la dette",//1
		"Pour le prêt direct, nous recevrons le capital prêté plus les intérêts le jour où vous effectuez votre paiement final.\nOh, le MPR est à 7%, intérêt composé. Pas cher, hein?\nChoisissez votre terme de prêt.",//2
		"Pour la suppression de la dette, nous rembourserons votre prêt pour vous!\nMais en retour, vous devez nous donner quelques lingots d'or.",//3
		"Transaction terminée!\n Revenez quand vous voulez!",//4
		"Apportez-nous votre lingot d'or! Le lingot d'or!",//5;
		"Prêt direct",//6
		"Suppression de la dette",//7
		"Fairy Capital",//8
		"Votre prêt a expiré et «\u00A0Fairy Capital\u00A0» a récolté votre or."//9
	};

	public static readonly string[] fairy1 = new string[] {
		"Montant actuel du prêt:",	//Remaining Loan	0
		"Paiement de fonds excessif : ",	//Excessive Finance	1
		"Choisissez votre terme de prêt.",			//None	2
		"mois",			//Month		3
		"Montant total du remboursement : ",	//Principal		4
		"Prêt",			//Loan		5
		"Jusqu'au remboursement: ",	//Term		6
		"Dépenses: ",//Cost:		7
		" Lingot d'or",		//Gold		8
		"Effacer!",					//Erase		9

	};

	public static readonly string[] bank1 = new string[] {
		"Taux les plus haut par mois du secteur financier ", //0 "Maximum Tier 1 year %."
		"Taux les plus bas par mois du secteur financier ",	//1 "Min Tier 1 year %."
		"Pénurie d'or",				//2 "Shortage of Gold."
		"Vous avez emprunté ", //3 "You've borrowed "
		"G au marché des prêts privés parce que vous n'avez pas d'or."	//4 "G from private loan market because you don't have gold."
	};

	public static readonly string[] bankpart1 = new string[] {
		"Montant possible du prêt sur le secteur financier supérieur",	//0 "Max loan amount for tier 1."
		"Des frais de ", //1 "You'll gonna pay "
		"% s'appliqueront au remboursement.", //2 "% on the repayment."
		"Entrer le montant", //3 "loan amount.",
		"Prêt", //4 "Loan"
		"Montant possible du prêt sur le secteur financier inférieur",	//5 "Min loan amount for tier 2."
		"Des frais de ", //6 "You'll gonna pay "
		"% s'appliqueront au remboursement.", //7 "% on the repayment."
		"Entrer le montant",//8 "repayment amount.",
		"Prêt",//9 "Loan"
		"Montant du prêt sur le secteur financier supérieur",//10 "Loan amount for tier 1."
		"Des frais de ", //11 "You'll gonna pay "
		"% s'appliqueront au remboursement.", //12 "% on the repayment."
		"Entrer le montant",//13 "loan amount.",
		"Remboursement",//14 "Repayment"
		"Montant du prêt sur le secteur financier inférieur",	//15 "Loan amount for tier 2."
		"Des frais de ", //16 "You'll gonna pay "
		"% s'appliqueront au remboursement.", //17 "% on the repayment."
		"Entrer le montant",//18 "repayment amount.",
		"Remboursement",//19 "Repayment"
		"Prêt complet",//20 "Maxed Loan."
		"Limite de prêt dépassée",//21 "Maximum Loan amount obtained."
		"Remboursement complet",//22 "No ramaining Loan to pay off."
		"Pas assez d'or"//23 "You don't have enough gold."

	};

	public static readonly string[] deposit = new string[] {
		"Service de dépôt",		//Deposit service
		"Vous pouvez déposer ou prélever qu'une seule fois par mois\nLe taux d'intérêt est de 1% / mois, et le montant déposé n'est pas imposable.\nVous ne pouvez prélever que le montant total",			//Deposit service description
		"Dépôt",
		"Prélever",
		"Confirmer",				
		"Service de dépôt",		//Deposit service
		"enchères", // auction
		"«Fairy Capital»",

	
	};

	public static readonly string[] gold1 = new string[] {
		"Echange de lingot d’or",	//Gold Bar Exchange			0
		"Prix d'achat du lingot d’or",	//Gold Buying Price		1
		"Prix de vente du lingot d’or",//Gold Selling Price		2
		"Achat de lingots d’or disponible : ",//Available Gold Purchase	3
		"Achat de lingots d'or",	//Buy Gold Ingots		4
		"Vente de lingots d'or",	//Sell Gold Ingots		5
	};

	public static readonly string[] gold2 = new string[] {
		"",
		"Achat d’un lingot d'or terminé",	//Bought a gold bar	    	1
		"Une vente d'un lingot d'or terminée",//Sold a gold bar		    2
		"Dépassé la capacité d'achat de cette année",//Over this year's buy amount.	    3
		"Pas assez d'or",	//Not enough gold	    4
		"Pas assez d'or",	//Not enough gold	    5
	};

	public static readonly string[] Invest1 = new string[] {
		"Information sur l'investissement",	//Investment Info	0
		"Catégorie",							//Category			1
		"Taux de réussite",					//Probability		2
		"Attendu",							//Expectation		3
		"Le résultat de l'investissement vous sera envoyé après un jour environ.\nVous risquez de perdre la majeure partie de votre capital si l'investissement échoue",//1day later..  But you can lose your investment	4
		"Envergure de la dette du pays",					//Country Debt		5
		"Obligations des entreprises mondialisées",				//Global Corp. Bond	6
		"Obligations des petites entreprises",				//Start-Up Bond		7
		"Dette des pays en développement",					//Emerging Debt		8
		"Dette des PMA",					//Lead Debt			9
		"Obligations des coentreprises",				//Joint Venture		10
		"Investirissements des start-ups",				//Start-Up Investment	11
		"Investirir",					//Bet				12
	   
	};

	public static readonly string[] Invest2_s = new string[] {//It successed
		"Résultat d'investissement",					//Investment Result		0
		"Le résultat de l'investissement est sorti.\nL'investissement a été un succès et j'ai reçu ",//Success!	1
		"G"//G2		2
	};
	public static readonly string[] Invest2_f = new string[] {//fail
		"Résultat d'investissement",				//Investment Result		0
		"Le résultat de l'J'ai échoué dans l'investissement et j'ai retiré ",					//SorryTo		1
		"G total",//G		2
	};

	public static readonly string[] Invest3_1 = new string[] {
		"Fixer le montant de l'investissement",			//Investment Amount	0
		"Montant de l'investissement",				//Bet						1
		"Investir",					//Bet						2
		"Veuillez entrer le montant",					//Please input value	3
		"Pas assez d'or",			//Not enough gold			4
	};
	
	public static readonly string[] Invest3_2 = new string[] {
		"Probabilité de succès à 99%",//99%	0
		"Probabilité de succès à 98%",//98%	1
		"Probabilité de succès à 90%",//90%	2
		"Probabilité de succès à 80%",//80%	3
		"Probabilité de succès à 70%",//70%	4
		"Probabilité de succès à 50%",//50%	5
		"Probabilité de succès à 35%"//35%	6
		
	};
	public static readonly string[] Loan1 = new string[] {
		"Prêt",			//Loan					0
		"Montant du prêt sur le secteur financier supérieur",	//Maximum Tier 1 year %.1	1
		"Montant du prêt sur le secteur financier inférieur",	//Min Tier 1 year %.2		2
		"Secteur financier supérieur",	//Tier 1		3
		"Secteur financier inférieur"		//Tier 2		4
	};
	public static readonly string[] Loan2 = new string[] {
		"Rembourser",				//Repay					0
		"Montant du prêt sur le secteur financier supérieur",	//Maximum Tier 1 year %.1	1
		"Montant du prêt sur le secteur financier inférieur",	//Min Tier 1 year %.2		2
		"Secteur financier supérieur",	//Tier 1		3
		"Secteur financier inférieur"		//Tier 2		4
	};

	public static readonly string[] AiName = new string[] {
		"Le capitalisme enregistre ses données dans votre appareil.\nVeuillez faire attention lors de la suppression de l'application ou lors de l'initialisation de votre appareil.",
		"Notification", //Notice
		"Paiement annulé.",//Purchase canceled.
		"achat effectué",//Purchase Successed.
		"D'ACCORD", //OK
		"Rapport inexistant",//Report Nothing
		" jours ont passé.", //day has passed.
		"D'ACCORD", //OK
		""
	};

	public static readonly string[] E_Index1 = new string[] {
		"E_Crisis",			//0 "Economic Crisis"
		//Recession
		"Récession",
		//Recession
		"Récession",
		//Standard
		"la norme",
		//Standard

		"la norme",
		"la norme",
		//Prosper
		"La prospérité",
		//Prosper
		"La prospérité",
		"Boom",				//8 "Boom."
		"Information sur l'indice économique",//Eoconomic Index
		"D'ACCORD" //OK

	};
	public static readonly string[] E_Index2 = new string[] {
		"E_Crisis",		 //0 "Economic Crisis"  //Economic Crisis
		"Récession",		//Recession	
		"la norme",		//Standard
		"La prospérité",		//Prosper
		"Boom", //Boom
		//Profit of commerce is worst, real estate market is stagnant. so interest rate is so low
		"Les pires revenus des entreprises, la dépression du marché immobilier, des taux d'intérêt extrêmement faible",
		//Profit of commerce is bad, real estate market is stagnant. so interest rate is low
		"Mauvais revenus d'entreprise, marché immobilier stagnant, faibles taux d'intérêt",
		//Standard economic state, so interest rate is standard
		"Situation économique standard, taux d'intérêt standards",
		//Profit of commerce is development, real estate market is prosper. so interest rate is High
		"Augmentation des revenus commerciaux, marché immobilier prospère, taux d'intérêt élevés",
		//Profit of commerce is best, real estate market is boom.
		"Revenus commerciaux élevés, extrême prospérité, taux d'intérêt élevés",
		"Pire",//Worst
		"Entretien",//Maintenance
		"Amélioration",//Recovery
		"Jusqu'au changement : ",//Until change
		"mois"//Month
	};

	public static readonly string[] town1 = new string[] {
		"information foncière",			//0 "Land Info"
		"Propriétaire",				//1 "Owner"
		"Confirmation de vente",		//2 "Sale Confirm"
		"Prix de marché attendu",	//3 "Expected Market Price"
		"Revenu mensuel",			//4 "Monthly Income"
		"Proposer un prix",			//5 "Offer a Price"
		"Suggérer",					//6 "Offer"
		"Enregistrement de la vente",		//7 "Registering sale"
		"Mon prix de vente"//My Sale price  //8 "My Sale price"
	}; 

	public static readonly string[] town2 = new string[] {
		"terrain vacant",//0 "vacant land"
		"Bâtiment résidentiel(1er étage)",//1 "Apartment"
		"Bâtiment résidentiel(2ème étage)",//2 "Apartment"
		"Bâtiment résidentiel(3ème étage)",//3 "Apartment"
		"Bâtiment résidentiel(4ème étage)",//4 "Apartment"
		"Bâtiment résidentiel(5ème étage)",//5 "Luxury Apartment"
		"Centre commercial(1er étage)",//6 "Mall1"
		"Centre commercial(2ème étage)",//7 "Mall2"
		"Centre commercial(3ème étage)",//8 "Mall3"
		"Centre commercial(4ème étage)",//9 "Mall4"
		"Centre commercial(5ème étage)",//10 "Mall5"
		"immeuble commercial(1er étage)",//11 "Building1"
		"immeuble commercial(2ème étage)",//12 "Building2"
		"immeuble commercial(3ème étage)",//13 "Building3"
		"immeuble commercial(4ème étage)",//14 "Building4"
		"immeuble commercial(5ème étage)",//15 "Building5"
		"Ma propriété",			//16 "My Property"
		"Propriété individuelle"//17 "Private Property"
	};

	public static readonly string[] townpop = new string[] {
		"Vente terminée!",	//Sold		0	//Sale completed!
		"Vous avez vendu votre terrain et avez reçu ",	//Land		1 //You sold your land and received
		"  pièces d'or",//G		2 //Gold
		"Déjà utilisé",	//Used Code		3
		"Code invalide",	//Wrong Code	4
		"Code appliqué."	//Used Code	5	//Code applied.
	};
	
	public static readonly string[] town3 = new string[] {
		"Je ne pense pas que vous avez assez d'argent",//0  "I don't think You have enough money"
		"Je vais prendre votre offre",//1

		"Hmm .. pas intéressé",
		"Hmm .. pas intéressé",
		"Est-ce que vous plaisantez? Loin de là"//4
	}; 

	public static readonly string[] town4 = new string[] {
		"Je ne pense pas que vous avez assez d'argent",//0 "I don't think You have enough money"
		"Le propriétaire prend votre offre",//1
		"Le propriétaire n'aime pas vraiment le prix que vous avez prix suggéré",
		"Le propriétaire n'est pas intéressé par ce prix",
		"Vous ne pouvez pas suggérer des biens enregistrés aux enchères"//4
	};

	public static readonly string[] towninfoss = new string[] {
		"Taux d'occupation des terres : ",//Land Occupancy	0
		"Sélectionnez la zone",//Select Loc.		1
		"Terrain vacant",//Vacant land		2
		"Résidentiel",//Residential		3
		"Achats",//Shopping		4
		"Pour les affaires",//Commercial		5
		"Terre privée",//Private Land		6
		"Vérification de l'information"//Info			7
	};

	public static readonly string[] BuildMenu = new string[] {
		"Construction",	//Build	0
		"Bâtiment résidentiel",	//Apartment1	1 //Building for Society
		"Centre commercial",	//Mall2		2 //Midtown
		"immeuble commercial",	//Office3	3 //Commercial Development
		"Sol",	//Bid		4
		"Type choisi",	//Type Selected	5
		"Choisir",	//Select	6
		"Choisissez votre style",	//Style	7
		"Frais",	//Cost	8
		"Confirmer",	//Confirm	9
		"Voulez-vous construire?",//Wanna build?	10
		"Construire"	//Build		11
	};

	public static readonly string[] stockname1 = new string[] {//Pharmacies
		"Heldug",//0
		"Bioex",
		"Bicon",
		"Advais",
		"Pharms",
		"Vivala",
		"Hospil",
		"VitaHax",
		"Xatural",
		"Pandemic",
		"Moidalen",
		"Brance",
		"Cynor",
		"SprintCare",
		"Moidicive",
		"Mpharm",
		"Retinor",
		"Primavera",

	};
	
	public static readonly string[] stockname2 = new string[] {//Food
		"Pizzaries",//0
		"Berrymore",
		"Honeyreek",
		"Toastyside",
		"Grilledge",
		"Everdish",
		"Tastyrites",
		"Goldmints",
		"Chillano",
		"Fress",
		"Yammy",
		"ImPizza",
		"SmileFood",
		"Foodicy",
		"Tasti",
		"Bakelike",
		"Chiken&Beer",
		"GoodFork",
		"BestNoodles",
		"Eaty.cop",
	};
	
	public static readonly string[] stockname3 = new string[] {//Electronics
		"Vitabase.elec",//0
		"Affinement",
		"Zealiance.elec",
		"Our.elec",
		"Shine.elec",
		"Star.elec",
		"El.elec",
		"Km.elec",
		"Bani.elec",
		"Chip.elec",
		"Wind.elec",
		"Big.elec",
		"Demo.elec",
	};
	
	public static readonly string[] stockname4 = new string[] {//IT
		"Beckonshield",//0
		"Verdilink",
		"Spotinet",
		"Faninet",
		"Goofnet",
		"iTechFox",
		"S_Soft",
		"OnSoft",
		"OurSoft",
		"AkGames",
		"EmGames",
		"CureLab",
		"QeTech",
		"Worldwide",
		"Na_Soft",
		"EeGames",
	};
	
	public static readonly string[] stockname5 = new string[] {//Textile
		"John&Ami",//0
		"Lines",
		"Shes",
		"Will",
		"Infinity",
		"Looo",
		"MyHat",
		"Looking",
		"B&C",
		"Poro",
		"Aura Design",
		"Faslure",
		"Bonny Wears",
		"gemstac",
		"Bullexion Gear",
	};
	
	public static readonly string[] stock = new string[] {//Stock
		"Pharmacie",//0
		"Aliments",
		"Électronique",
		"IT",
		"Tissu",
		"Titres",
		"Nom",
		"Montant",//7
		"Acheter",
		"Actuel",
		"Profit et perte"
	};
	
	public static readonly string[] stockbuy = new string[] {//Buy
		"Impossible d'acheter les parts",//0 "You can't buy stock."
		"achat effectué",
		"Vous appréciez notre jeu?\nVos commentaires nous aideront beaucoup!\n(Ce message n'apparaitra plus)",//2
		"Laissez un commentaire",
		"Non merci"
	};

	public static readonly string[] roundgraph = new string[] {//Stock info.
		" État des stocks", //0
		"Investisseur individuel", //Individual investor
		"Société détenue",//Company in possession
		"Moi",//Me
		"Le mode de gestion des actionnaires le plus important",//How major shareholders manage 
		"Changer le nom de l'entreprise",//Change the name of a company
		"Investissement marketing",//Investment in Marketing
		"Investissement technologique"//Investment in Technology
	};

	public static readonly string[] stockinfo = new string[] {//Info
		" Informations sur le mois actuel",//0 "Information of the current month"
		"Ventes",//1
		"Charges d'exploitation",//2
		"Bénéfice d'exploitation",//3
		"L'autre résultat étendu",//4
		"Bénéfice net",//5
		"Espèces",//6
		"Dette",//7
		"EPS",//8
		"PER",//9
		"Prix \u200B\u200Bprévu du programme",//10 "Aimed Price"
		"Prix \u200B\u200Bde publication(1Month)\n1 lingot d'or",//11 "stock price count(1/10willopen)\nA gold is"
		"Dividende\n(mois dernier)"//12 "Dividend(Last month)"
	};



	public static readonly string[] ev_top = new string[] {
		"Les rumeurs d'aujourd'hui",			//Today's Rumor		0
		"État favorable",					//Favorable State		1
		"État défavorable",					//Unfavorable State	2
		"Voulez-vous vraiment quitter?",		//Wanna end the game?		3
		"Si vous utilisez une application de filtre pour écran, le tactile ne fonctionnera probablement pas."//4 "If you're using a screen filter application, the touch likely won't work."
	};

	public static readonly string[] stockpops = new string[] {
		"Augmenter",//Increase
		"Le cours de l'action a augmenté en raison de l'achat de gros volumes",//Stock Price Increased by purchasing a lot.	
		"Diminution", //Recession		
		"Le cours des actions a diminué en raison de la forte vente en volume"	//Stock Price Decreased by selling a lot.
	};

	public static readonly string[] preftext = new string[] {
		"Achetez",			//0 "Buy"
		"Vendre",			//1  "Sell"
		"actions",		//2 "stocks"
		"Pas assez d'actions",		//3 "Not enough stock."
		"Impossible d'acheter des parts",		//4 "You can't buy stock."
		"Limite mensuelle dépassée"		//5 "Over the monthely maximum limit."
	};

	public static readonly string[] StockPro = new string[] {
		"Expert en stock",//0 "Pro of Stock"
		"Le prix est mensuel et sera mis à jour tous les 10 jours\nVous ne pourrez pas changer pendant 30 jours après en avoir payé un.", //1 "The price is monthly and will be updated every 10days. You can't change within 30days after you paid for one."
		"Célébrité d'Internet",//Netizen
		"Un homme qui fait savoir qu'il s'est fait récemment beaucoup d'argent grâce à la bourse",//A man who is getting a lot of money through investment via word of mouth 
		"Expert en investissement sous-évalué",//Pro of undervalued investment
		"Recommandation d'inventaire sous-évaluée",  //Recommendation of undervalued Stock
		"Expert en investissement à court terme", //Short-term investment expert 
		"Enjeu de forts rendements à court terme", //Issue of high short-term returns 
		"Nom de la compagnie",			//Com_Name	8
		"Prix \u200B\u200Bobjectif",			//Aim_price	9
		"1er recommandation", //First Recommendation
		"2ème recommandation", //Second Recommendation
		"3ème recommandation", //Third Recommendation
		"4ème recommandation" //Fourth Recommendation
	};
	public static readonly string[] StockBase = new string[] {
		"Pharmacie", //0
		"Aliments",
		"Électronique",
		"IT",
		"Tissu",
		"Nom",
		"Montant",
		"Prix \u200B\u200Bmoyen",
		"Prix \u200B\u200Bactuel", //8
		"Ratio d'obtention",
		"Évaluation",
		"Expert",
		"Monstock",
		"Vente disponible(1Month)",
		"Acheter",
		"Vendre",
	};



	public static readonly string[] work4 = new string[] {
		"Autres entreprises",//0 "Another company"
		"Mode de suggestion de gestion",//Management Suggestion Mode
		"La taille du marché : ",//Size : 
		//Make an investment using personal funds. When the company is in a favorable situation, investment effects will be represented in the next month's sales.
		"Faire des investissements en utilisant des fonds personnels\nLa performance des investissements se reflète dans les ventes du mois prochain.",
		"Investissement Marketing",
		"Investissement Technique"
	};

	public static readonly string[] work1 = new string[] {
		"Sans emploi",//0 "Freeter"
		"Interne",//Intern
		"Personnel",//Staff
		"Assistant de direction",//Asst. Manager  
		"Responsable",//Manager  
		"Directeur général adjoint",//General Manage
		"Directeur général",//* Director  
		"Directeur",//** Director   
		"Directeur général junior",//**Junior  
		"Directeur général sénior",//**Senior  
		"Vice-président exécutif principal",//**Executive Vice Manager  
		"Jusqu'à votre promotion",//Until Promotion 
		"Quota mensuel",//Monthly Quota 
		"Démissionner"//Resignation 
	};

	public static readonly string[] work2 = new string[] {
		"Salaire mensuel",//0 "Monthly Salary 
		"Motivation",//Motivation 
		"0,000",//0,000  
		"Je n'ai pas de travail. Trouver un travail",//I Don't Have a Job... Find a job.  
		"Trouver un emploi", //4 "Find a job" 
		"Recherche", //Searching 
		"Recherche.", //Searching. 
		"Recherche..", //Searching.. 
		"Recherche..." //Searching... 
	};

	public static readonly string[] work3 = new string[] {
		"Échouer",	//0 "Failed" 
		"Vous n'avez pas réussi à travailler",			//You failed to get a job. 
		"D'ACCORD",	//OK
		"Succès",	//Success
		"Vous avez réussi à trouver un emploi",//You got a job. 
		"D'ACCORD",	//OK
		"Promu",	
		"Félicitation! Vous avez été promu",//Felicitation! You've been promoted 
		"D'ACCORD",	
		"Rétrogradation",
		"Vous avez été rétrogradé en raison de votre manque de performance",//You have been demoted due to lack of performance 
		"D'ACCORD",
		"Démission",	
		"Pourquoi je travaille toujours ici?\nVous avez donné votre démission.",//Why do I still work here.. You resigned.
		"D'ACCORD",		
		"Viré",
		"Vous avez été licencié en raison de votre manque de performance",//You have been fired due to lack of performance
		"D'ACCORD",		
		"----",	
		"Démissionner",//Quit Job? 
		"Voulez-vous vraiment démissionner?",//Are you sure you want to retire? 
		"Oui",//Yes
		"Non"	//No
	};

	public static readonly string[] workadd = new string[] {
		"Promu au grade de directeur",//0 "Promotion to Officer Level" 
		"Une fois que vous êtes promu au grade de directeur, vous ne pouvez pas gagner d'argent contre le cliques",//After you're promoted to officer level, you can't make money against clicks
		"Promouvoir!",
		"Pas encore",
		"Les cadres ne peuvent pas gagner de l'argent avec les cliques."//Officers can't earn money with clicks.
	};
	public static readonly string[] taxres = new string[] {
		"Salaire mensuel",//Monthly Salary  0
		"Revenus locatifs",//Rental Income  1
		"Les revenus de dividendes",//Dividend Income  2
		"Taxe totale",//Total Tax 3
		"Impôt sur le revenu",//Income Tax  4
		"Intérêts d'emprunt1",//Interest of Loan1  5
		"Intérêts d'emprunt2",//Interest of Loan2  6
		"Frais alimentaires",//Food Expense 7
		"Frais de loisirs", //Entertainment Expense  8
		"Calcul total",//Grand Total  9
		"D'ACCORD"//OK 
	};
	
	public static readonly string[] taxres2 = new string[] {
		"Règlement en fin de mois",//End of the Month  0
		"Règlement inexistant"//No Settlement 
	};
	
	public static readonly string[] usegold = new string[] {
		"Utilisation",	//0 "Apply"
		"Annuler",	//Cancel 1
		"Augmentation de la vitesse",//High Speed 2
		"Si vous activez l'augmentation de la vitesse\nLe temps passera 4 fois plus vite pour les 59 prochains jours\nPrix: 3 Lingots bar", //If you apply high speed\nTime goes 4 times faster for the next 59days\n-Cost: 3 Gold Bars 3
		"Main invisible",		//Invisible hand 4
		"La jauge d'altération de l'indice exponentiel augmentera\nPrix: 5 Lingots bar", //Increase the Exponential index's alteration gauge.\n-Cost: 5 Gold Bars 5
		"Main invisible",//Invisible hand 6
		"La jauge d'altération de l'indice exponentielle diminuera\nPrix: 5 Lingots bar", //Reduce the Exponential index's alteration gauge.\n-Cost: 5 Gold Bars 7
		"Expansion",		//Expansion 8
		"Augmentez la quantité vendable par 20000 actions.\nPrix: 3 Lingots bar", //Increase the sale limit by 20000.\n-Cost: 3 Gold Bars 9
		"Pas assez de lingots d'or",//Not enough gold 10
		"Déjà maximum.",//Maximum 11
		"Déjà minimum."//Minimum 12
	};

	public static readonly string[] ev1_00 = new string[] {
		" Annonce imminente sur l'approbation du nouveau médicament", //New Medicine Approval Announcement soon
		" Inondation des investisseurs étrangers", //Foreign Investor Wave
		" Procès contre la violation du brevet en cours.", //Patent Infringement Lawsuit in Progress.
		" L'approbation de sélection du nouveau médicament", //New drug screening approval
		" L'un des stocks sous-évalués", //Under Stock
		" Le procès contre la violation du brevet a été remporté", //Won the Patent Infringement Lawsuit
		" L'approbation de sélection pour le nouveau médicament a échoué", //Failure to obtain New drug screening approval. 
		" La farce des investisseurs étrangers", //Foreign Investor Bust
		" Essai de violation des brevets perdu" //Lost Patent Infringement Lawsuit
	};

	public static readonly string[] ev1_01 = new string[] {
		"L'approbation par le gouvernement du nouveau médicament sera annoncée de façon imminente.",//The New medicine approval by the Government will be announced soon. 
		" Récemment, les parts des investisseurs étrangers augmentent pour des raisons inconnues. Ils  penser soit que l'état est favorable, ou qu'il est sous-évalué.", //Recently, shares of foreign investors increase over unknown reasons. They are considered to either be a Favorable State, or an Undervalued Stock.
		"Ils ont été liquidés dans un procès de violation des brevets pour certains de leurs médicaments.",//They are being sued for patent infringement for some of their medicines.
		"L'approbation préalable du nouveau médicament a été adoptée", //The prior approval for the new medicine has passed. 
		" Ce stock s'est avéré être l'un des stocks sous-évalués. Cela explique pourquoi les investisseurs étrangers ont été inondés.", //This stock was proven to be one of the underestimated stocks. This is why foreign investors had been flooded. 
		" Ils ont considérablement gagné le procès pour la violation de brevet.", //They've won the Patent infringement lawsuit considerably. 
		"L'approbation de dépistage du nouveau médicament attendu a échoué.", //Expected New medicine approval failed.
		" En raison de la récente rumeur des investisseurs étrangers qui ont subi une inondation, le cours des actions a grimpé en flèche, mais la plupart de leurs actions sont déjà vendues.", //Because of the recent rumor of foreign investors being flooded, their stock price has soared, but they've mostly sold their stock.
		" Ils ont perdu l'essai pour la violation de brevet" ////They've lost the patent infringement trial.
	};
	
	public static readonly string[] ev2_00 = new string[] {
		" Inspection de la sécurité alimentaire", //Food safety inspection
		" Inondation des investisseurs étrangers", //Foreign investor wave
		" Problème avec l'importation d'ingrédients bruts.", //Problem with the imports of raw ingredients
		" Sécurité alimentaire approuvée", //Food safety approval 
		" L'un des stocks sous-évalués", //Under Stock
		" Importation d'ingrédients bruts sur la bonne voie", //Importing raw ingredients back on track
		" Feu rouge pour la sécurité alimentaire ", //Red for food safety
		" La farce des investisseurs étrangers", //Foreign Investor Bust
		" Un recul de l'offre de matières premières" //Backset in raw material supply
	};

	public static readonly string[] ev2_01 = new string[] {
		" Ils effectueront une inspection de la sécurité alimentaire pour tous les produits", //They will be undergoing food safety inspection for all of their products.
		" Récemment, les parts des investisseurs étrangers augmentent pour des raisons inconnues. Ils  penser soit que l'état est favorable, ou qu'il est sous-évalué.", //Recently, shares of foreign investors increases over unknown reasons. They are considered to either be a Favorable State, or an Undervalued Stock.
		" En raison d'une anomalie climatique sévère, le taux d'approvisionnement de la source principale pour l'ingrédient du produit sera court", //Due to a severe climatic anomaly, the rate of supply from the main source of ingredient for their product will be in shortage.
		" Tous les produits ont passé l'inspection de la sécurité alimentaire sans aucun problème.", //All products have passed food safety inspection without any problem.
		" Ce stock s'est avéré être l'un des stocks sous-évalués. Cela explique pourquoi les investisseurs étrangers ont été inondés.", //This stock was proven to be one of the underestimated stocks. This is why foreign investors had been flooded.
		" Bien qu'il soit prévu qu'il y ait un déficit de l'approvisionnement des ingrédients bruts en raison de l'anomalie climatique, ils ont résolu le problème en important les ingrédients d'un pays tiers.", //Although raw ingredients supply is expected to be undersupplied due to climatic anomaly, they resolved the problem by importing the ingredient from a 3rd nation.
		" Les inspecteurs ont trouvé un taux de virus supérieur à la moyenne dans les produits, ils ont déclenché l'état d'urgence", //Inspector had found higher than average virus rate in products, they declared red-alert.
		" En raison de la récente rumeur des investisseurs étrangers qui ont subi une inondation, le cours des actions a grimpé en flèche, mais la plupart de leurs actions sont déjà vendues.", //Because of the recent rumor of foreign investors being flooded, their stock price has soared, but they've mostly sold their stock.
		"Bien qu'ils essayent de résoudre le problème du manque d'approvisionnement en matières premières en raison de l'anomalie météorologique, il semble qu'ils ont des difficultés." //Although they're trying to solve the problem of shortage of raw materials supply due to the climate anomaly, it seems like they have trouble.
	};
	
	public static readonly string[] ev3_00 = new string[] {
		" Nouveau lancement imminent de modèle", //New model launch soon
		" Inondation des investisseurs étrangers", //Foreign Investor Wave
		" Réversibilité dans l'approvisionnement des pièces internes", //Back to normal in internal components supply
		" Le nouveau modèle se vend comme des petits pains", //New model sales booming
		" L'un des stocks sous-évalués", //Under Stock
		" Pas de problème dans l'approvisionnement des pièces", //Components Supply without a problems
		" La réaction du marché du nouveau modèle est froide.", //Market backlash to new model
		" La farce des investisseurs étrangers", //Foreign Investor Bust
		" Feu rouge pour l'approvisionnement des pièces" //Red in components supply
	};

	public static readonly string[] ev3_01 = new string[] {
		"Un nouveau modèle sera bientôt lancé.", //The new model will be launched shortly.
		" Récemment, les parts des investisseurs étrangers augmentent pour des raisons inconnues. Ils  penser soit que l'état est favorable, ou qu'il est sous-évalué.", //Recently, shares of foreign investors increases over unknown reasons. They are considered to either be a Favorable State, or an Undervalued Stock.
		" Il pourrait y avoir un recul éventuel de l'offre sachant que l'une des entreprises de fourniture des pièces était en grève.", //There could be a possible backset with one of the supplier , parts having gone on strike.
		" Le nouveau modèle est extrêmement populaire sur le marché", //New model is extremely popular on the market.
		" Ce stock s'est avéré être l'un des stocks sous-évalués. Cela explique pourquoi les investisseurs étrangers ont été inondés.", //This stock was proven to be one of the underestimated stocks. This is why foreign investors had been flooded.
		" La grève a été compromise harmonieusement sans causer trop de problème", //Strike have been compromised harmoniously without causing much problem
		" La réaction du marché au nouveau modèle est froide.", //The market reaction to the new model is cold.
		" En raison de la récente rumeur des investisseurs étrangers qui ont subi une inondation, le cours des actions a grimpé en flèche, mais la plupart de leurs actions sont déjà vendues.", //Because of the recent rumor of foreign investors being flooded, their stock price has soared, but they've mostly sold their stock.
		" Difficulté dans la négociation de la grève, causant des dommages considérables." //Difficulties in the negotiations of the strike, causing considerable damages.
	};
	
	public static readonly string[] ev4_00 = new string[] {
		" Nouveau lancement imminent de logiciel", //New software launch soon
		" Inondation des investisseurs étrangers", //Foreign Investor Wave
		" Procès de violation des brevets en cours", //Patent violation lawsuit in progress
		" Nouveau logiciel favorable", //New software favorable
		" L'un des stocks sous-évalués", //Under Stock
		" Le procès de violation des brevets a été remporté", //Won the patent violation lawsuit
		" La réaction du marché de nouveaux logiciels au froid", //Cold reaction of new software on the market
		" La farce des investisseurs étrangers ", //Foreign Investor Bust
		" Le procès de violation des brevets a été perdu." //Lost the patent violation lawsuit.
	};

	public static readonly string[] ev4_01 = new string[] {
		" Un nouveau logiciel sera publié éminemment après un test interne", //New software will be released imminently after going an internal test.
		" Récemment, les parts des investisseurs étrangers augmentent pour des raisons inconnues. Ils  penser soit que l'état est favorable, ou qu'il est sous-évalué.", //Recently, shares of foreign investors increases over unknown reasons. They are considered to either be a Favorable State, or an Undervalued Stock.
		" Ils ont été écrasés lors d'un procès de violation de brevet pour certaines de leurs technologies.", //They are being sued for patent violation based on some of their technologies.
		"Le nouveau logiciel est extrêmement populaire sur le marché.", //The new software is extremely popular on the market.
		" Ce stock s'est avéré être l'un des stocks sous-évalués. Cela explique pourquoi les investisseurs étrangers ont été inondés.", //This stock was proven to be one of the underestimated stocks. This is why foreign investors had been flooded.
		"Ils ont gagné haut la main, le procès de violation des brevets.", //They've won the treat, the patent violation lawsuit.
		"La réaction du marché sur le nouveau logiciel est froide.", //The market reaction on the new software is cold.
		" En raison de la récente rumeur des investisseurs étrangers qui ont subi une inondation, le cours des actions a grimpé en flèche, mais la plupart de leurs actions sont déjà vendues.", //Because of the recent rumor of foreign investors being flooded, their stock price has soared, but they've mostly sold their stock.
		"Ils ont perdu le procès de violation des brevets." //They've lost the patent violation lawsuit.
	};
	
	public static readonly string[] ev5_00 = new string[] {
		" Fournisseur de tissu en grève", //Textile supplier on strike
		" Inondation des investisseurs étrangers", //Foreign Investor Wave
		" Violation du droit d'auteur sur le design de la marque nommée", //Copyright violation on a renowned brand's design
		" La négociation de la grève du fournisseur principal est terminée", //The negotiation of the primary supplier's strike is over
		" L'un des stocks sous-évalués", //Under Stock
		" Verdict: \"Pas un plagiat \"", //Verdict: "Not a plagiarism"
		" Difficulté avec les négociations de la grève", //Difficulties with the negotiations of the strike
		" La farce des investisseurs étrangers ", //Foreign Investor Bust
		" Le procès pour le plagiat du design de la marque nommée a été perdu" //Lost the lawsuit about plagiarism on the brand's design.
	};

	public static readonly string[] ev5_01 = new string[] {
		" Il y a une grève en cours avec le fournisseur principal de tissus", //There's a strike going on with the textile's primary supplier.
		" Récemment, les parts des investisseurs étrangers augmentent pour des raisons inconnues. Ils  penser soit que l'état est favorable, ou qu'il est sous-évalué.", //Recently, shares of foreign investors increases over unknown reasons. They are considered to either be a Favorable State, or an Undervalued Stock.
		" Certains produits pourraient se retrouver dans le procès de plagiat du design de la marque nommée.", //Some products could be involved in the plagiarism lawsuit over their renowned brand design.
		" La grève a été compromise harmonieusement sans causer trop de problème.", //The strike has been compromised harmoniously without causing much problem.
		" Ce stock s'est avéré être l'un des stocks sous-évalués. Cela explique pourquoi les investisseurs étrangers ont été inondés.", //This stock was proven to be one of the underestimated stocks. This is why foreign investors had been flooded.
		" Ils ont remporté le procès concernant le plagiat du design", //They've won the plagiarism lawsuit on their design.
		" Les difficultés lors de la négociation de la grève prolongeront les négociations", //The Difficulties in the negotiations of the strike will prolong the negotiations.
		" En raison de la récente rumeur des investisseurs étrangers qui ont subi une inondation, le cours des actions a grimpé en flèche, mais la plupart de leurs actions sont déjà vendues.", //Because of the recent rumor of foreign investors being flooded, their stock price has soared, but they've mostly sold their stock.
		" Ils ont perdu dans le procès à propos du plagiat du design." //They've lost the lawsuit about plagiarism on their design.
	};
	
	public static readonly string[] MainViews = new string[] {
		"Âge  : ",			//Age  : 
		"\nEstimer la vie :",	//\nLife Expectancy : 
		"Santé",			//Health
		"Bonheur",			//Happy Ratio
		"Malheur",			//Unhappy Ratio
		"Bien",				//Good
		"Bien",				//Good
		"Frais de nourriture",	//Food Expense
		"La vie de loisir",	//Entertainment Expense
		"Liste des propriétés",		//Real Estate List
		"Informations sur l'ennemi",	//Enemy Info
		"Décès",				//Deceased 
		"Vous êtes mort de vieillissement.\nVous avez payé la moitié de votre patrimoine et êtes revenu à 20 ans."//You've gone in old age.\nYou've paid a half of your net asset and returned to 20 years old.
	};
	
	public static readonly string[] MainViews2 = new string[] {//Views2
		"Frais alimentaires",		//Food expense
		"Nourriture instantanée",			//Instant food
		"Fast food",			//Fast food
		"Repas maison",			//Home-cooked Meal
		"Repas bio",			//Organic food
		"Repas riche",		//Luxury food
		"Repas extravagant",	//Premium food
		"Frais de loisirs",		//Entertainment Expense
		"Aucune dépense",				//No cost
		"Petite dépense",			//Little cost
		"Dépenses moyennes",			//Mid-Level cost
		"Dépenses supérieures à la moyenne",		//High level cost
		"Passe-temps haut de gamme",	//Premium Entertainment
		"passe-temps extravagant",	//Luxury Entertainment
		"Information sur l'immobilier",		//Real Estate Info
		"Prix acheté",			//Purchase price
		"Adresse",				//Address
		"Information foncière",			//Land Info
		"Prix actuel",		//Current Price
		"Informations sur l'ennemi",			//Enemy Info
		"Nom",				//Name
		"Encaissement estimé",		//Est. Total Deposit
		"Attaque",				//Attack
		"Ajustement de prix",			//Price Setting
		"Ajustez le montant que vous utilisez pour attaquer"//Attack price adjustment.
		
	};
	public static readonly string[] at1 = new string[] {
		"Ajustez le montant que vous utilisez pour attaquer",//Attack price adjustment.
		"Pas assez d'or"//Not enough Gold
	};

	public static readonly string[] UIBase = new string[] {
		"Information",//0 "Profil"
		"Travail",//Job
		"Stocks",
		"Banque",//Bank
		"Ville",//Town
		"Actif net",//Net Asset  //5
		"Montant total du prêt",//Loan Principle
		"Prêt",//Loan
		"Rembourser",//Repay
		"Investir",//Invest
		"Commerce de lingots d'or",//Gold Bar Exchange
		"Fermer"//Close
	};

	public static readonly string[] BalckMarket = new string[] {
		"lingot d'or sur le marché noir",//0 "Black Market Gold Bar"
		"3 Lingots d'or\n(récompenses additionnelles limitées à 2 fois par mois)", //1 "3 Gold Bar\n(+Limited 2 Extra Bonus each month)"
		"Vue",//View //2
		"60 Lingots d'or",//60 Gold Bar //3
		"3.3€",//3.3 //4
		"100 + 4 Lingots d'or",//100 + 4 Gold Bar //5
		"5.5€",//5.5 //6
		"200 + 20 Lingots d'or",//200 + 20 Gold Bar //7
		"11€",//11 //8
		"400 + 80 Lingots d'or",//400 + 80 Gold Bar //9
		"22€",//22 //10
		"600 + 200 Lingots d'or",//600 + 200 Gold Bar //11
		"33€",//33 //12
		"1000 + 600 Lingots d'or",//1000 + 600 Gold Bar//13
		"55€",//55 //14
		"1800 + 1800 Lingots d'or",//1800 + 1800 Gold Bar//15
		"99€",//99 //16
		"D'ACCORD"//OK //17
	};

	public static readonly string[] EnemyPop = new string[] {
		"Rapport sur les dommages ",//Damage report 0
		"!!\n", //1
		"G ont subi des dégâts.",//Gold was damaged. 2
		"Rapport d'attaque",//Attack Report 3
		" ont été endommagés\n",//Damaged 4
		"G ont subi des dégâts.",//Gold was damaged. 5
		"Attaque de " //Attack of	6
	};
	public static readonly string[] tutorial1 = new string[] {//tutorial
		"Salut! Je m'appelle Eva. Je vous guiderai dans ce lieu.\nTouchez-moi, et je vais continuer à parler\n---Le tactile sera désactivé si vous allumez votre application de filtrage pour écran.---",//Hi~ I'm Eva. I well guide you in this place.\nTouch me, and I'll keep talking\n---Touching will be disabled If You play with Screen Filter Software.--- 0
		"C'est un univers parallèle où l'autre vous existe.\nVous avez 20 ans.",//It's a parallel universe where another you exists.\nYou are 20 years old. //1
		"Avant de commencer, nous allons trouver les personnes que vous n'aimez pas!\nNommez cinq personnes que vous considérez concurrentes ou ennemies.",//Before start, we're going to find out the people you dislike!\nName five people who you thinks as competitors or enemies. //2
		"Génial! Je vous guiderai autour de cet endroit.",//Great! I'll guide you around this place. //3
		"Vous pouvez écrire n'importe qui, même vos amis."//You're free to write anyone, even your friends. //4
	};
	
	public static readonly string[] tutorial2 = new string[] {
		"La première est votre fenêtre d'information.\nIci, vous pouvez configurer la qualité de la nourriture que vous mangerez tous les jours et votre passe-temps.\nSi vous mangez bien et vous divertissez bien, votre courte durée de vie augmentera graduellement.",//First is Your Information.\nYou can set your food you'll eat and entertainment you'll play every day.\nIf you eat well and entertainment well, your short life will increase gradually. //0
		"Et ensuite, votre travail. Vous pouvez trouver un emploi ici. Une fois que vous êtes engagé, vous pouvez gagner de l'argent grâce aux cliques.\nEt vous serez promu si vous respectez votre quota mensuel",//And then, Your Job.You can find a job here. Once you are hired, you can earn money through clicks.\nAnd you'll be promoted if your monthly quota reached. //1
		"Ensuite, le marché boursier. Il existe 25 titres différents classés en 5 thèmes.\nVous pouvez afficher les informations de l'entreprise en appuyant sur ce bouton.",//Next, Stock Market. There're 25 different stocks classified as 5 themes.\nYou can view the company's information by touching this button. //2
"Il y a une limite de combien vous pouvez échanger. Les achats ne porteront pas atteinte à la limite, mais les ventes le feront.\nVous pouvez échanger 200 000 actions maintenant, mais une fois que vous trouvez un emploi, elles diminueront à 100 000 actions\nEt bien sûr, vous pouvez étendre votre limite.",//There is a limit to how much you can trade. Purchases will not hamper the limit, but the sales will.\nYou can trade 200,000 stocks now, but once you find a job, they will decline to 100,000 stocks\nAnd of course, you can expand your limit. //3
		"La prochaine étape est la banque. Ici, vous pouvez obtenir un prêt, investir ou échanger vos lingots d'or.\nLe montant du prêt dépendra de votre profession et de votre valeur immobilière.\nVous allez facilement vous habituer à l'investissement, à la vente d'or et à la ville si vous appuyez un peu partout.",//Next step is Bank. Here you can get loan, invest or exchange your gold bars.\nAmount of loan will depend on your job and your real estate value.\nYou're gonna get used to investment, gold selling and town easily if you touch around a little.  //4
		"Si vous cliquez ici, vous pourrez voir la situation financière de ce lieu\nLa situation financière bouge lentement, et l'effet est écrit ici, alors jetez y un œil",//If you touch here you're able to see the current financial situation of this place\nFinancial situation is moving slowly, and its effect is written here, so take a look //5
		"Enfin, si vous souhaitez augmenter la vitesse du jeu, il y a un bouton d'augmentation de la vitesse ici.\nEt le marché noir du lingot d'or est ici.",//Finally, If you'd like to increase the game's speed, there's High speed button here.\nAnd Black market Gold bar exchange is here. //6
		"Amusez-vous, et je reviendrai le jour où vous aurez conquis le monde!"//Have fun, and I (we) will be back the day you would have conquered the world! //7
	};
}
