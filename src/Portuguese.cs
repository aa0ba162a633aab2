/*
 * Holds the Portuguese text for the game's screens as public static readonly string arrays, one
 * array per screen, dialog or message group, with no methods and no runtime logic. The entries
 * have no keys, so each string is identified only by its array and its zero-based position.
 * Inserting, removing or reordering an entry moves every later index. Several arrays are split
 * into fixed-size groups or into sentence fragments with leading or trailing spaces, so a value
 * can be joined between pieces. Identical strings often sit in separate slots, and each slot must
 * stay.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// The class derives from MonoBehaviour, but everything shown is static, so the arrays are read
/// through the type name and exist without any instance or scene object. readonly only stops a
/// field from being reassigned; the elements of each array can still be overwritten at runtime, and
/// every reader would see such a change. The backup array above has seven entries, and its fourth
/// embeds several \n line breaks.
/// </summary>
public class Portuguese : MonoBehaviour
{
    //*********백업
    public readonly static string[] backup = {
    "Backup de dados",
    "Salvar",
    "Carregar",
    "Fazendo backup dos dados em seu dispositivo\nTodos os dados serão excluídos quando o jogo for excluído\nUse-o em caso de inicialização de dados devido a desligamento irregular.\n\n* O Backup será executado automaticamente após o ajuste do imposto. ",
    "Tempo de backup\n",
    "Falha de leitura de dados de backup.\nContate o desenvolvedor",
    ""
    };
    /// <summary>
    /// Four entries; the first two differ only by a trailing "2", so they are distinct slots and
    /// must not be merged.
    /// </summary>
    public readonly static string[] auto = { 
    "Vizinhos barulhentos",
    "Vizinhos barulhentos2",
    "supervisor",
    "Um transeunte"
    };
    /// <summary>
    /// Thirteen entries for twelve months: indices 0 to 11 give "1" to "12", and index 12 gives "1"
    /// again. So an index one past December, e.g. 11 + 1 = 12, still yields a label and reads as
    /// the first month instead of running past the end.
    /// </summary>
    public readonly static string[] month = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "1" };
    /// <summary>
    /// Thirty-one entries, with day n at index n - 1, each carrying a trailing " /" separator; e.g.
    /// index 0 gives "1 /" and index 30 gives "31 /". Any index of 31 or more is outside the array.
    /// </summary>
    public readonly static string[] day = { "1 /", "2 /", "3 /", "4 /", "5 /", "6 /", "7 /", "8 /",
        "9 /", "10 /", "11 /", "12 /", "13 /", "14 /", "15 /", "16 /", "17 /", "18 /",
        "19 /", "20 /", "21 /", "22 /", "23 /", "24 /", "25 /", "26 /", "27 /", "28 /", "29 /", "30 /", "31 /" };
    /// <summary>
    /// Twenty entries with two uses: indices 0 to 4 are countdown pieces, with 0 to 2 ending in a
    /// space before the number that follows, and indices 5 to 19 are login, registration and
    /// purchase messages. The 14-character name limit and the digit-only password in 5 and 6 are
    /// wording only; nothing here enforces them. Index 16 starts with a space and a line break, so
    /// it reads correctly after a preceding value.
    /// </summary>
    public readonly static string[] ranktime = {

    "Até Resetar: ",

    "Dia ",
    "Hora ",
    "Min",
    "Esperar por segundo",
    "O nome é muito longo (máximo 14 caracteres)",
    "Você só pode usar números para sua senha",
    "Servidor ocupado. Tente de novo.",
    "O nome de usuário já existe",
    "Digite seu nome",
    "Digite sua senha",
    "Escolha o seu país",
    "Senha muito longa",
    "Informações de login incorretas",
    "Você não pode usar, \"/ no nome.",
    "Você quer fazer logout?",
    " Cell\nComprar?",
    "Não há ouro suficiente",
    "Você não pode comprar enquanto a engine de cheat está em execução",
    "Transação bem-sucedida"
    };
    /// <summary>
    /// Twenty-four entries. Some texts repeat at different indices, such as the title at 0 and 5
    /// and the name label at 8 and 14. Each is its own slot, so edit by index rather than by
    /// searching for the text.
    /// </summary>
    public readonly static string[] rankbase = {
    "O melhor capitalista",
    "O melhor capitalista\n(na semana passada)",
    "O atual melhor capitalista",
    "Meu ranking\n(na semana passada)",
    "Meu ranking (semana atual)",
    "O melhor capitalista",
    "Seu ranking vai resetar semanalmente em tempo real.",
    "Rank",
    "Nome",
    "Cell Quantidade",
    "Logout",
    "O ouro usado no ranking não será devolvido",
    "Despesa total:",
    "Comprar",
    "Nome",
    "senha",
    "Registre-se novamente se você esqueceu sua senha",
    "Login",
    "Registro Fácil",
    "Name",
    "password",
    "país",
    "Registro",
    "Vender"
    };


    public readonly static string[] auc = {
    "O leilão recebe lances do dia 2º\u00A0ao 10º dia do mês\nAo dar lance, você terá que pagar os 10% do preço de lance como um depósito.\nSe o Lance for bem sucedido terá que pagar o saldo em 15 dias. (depósito não reembolsável)",
    "Lance bem sucedido: ",
    "Preço leiloado: ",
    " Eu",
    " anônimo",
    " falha ao dar lance e depósito devolvido.",
    " Lance bem sucedido! Pague o saldo restante dentro de 15 dias"
    };

    /// <summary>
    /// Fifteen labels and messages. Entries ending in ":" are followed by a value, and index 12
    /// repeats a shortage message that other arrays also hold in their own slots.
    /// </summary>
    public readonly static string[] aucbase2 = {
    "Leilão",
    "Bens",
    "Endereço:",
    "Informação territorial:",
    "Preço de mercado:",
    "Valor de lance inicial:",
    "Número de participantes",
    "Valor do lance",
    "Depósito",
    "Entrada",
    "Lance",
    "Saldo de pagamento",
    "Não há ouro suficiente",
    "Não está em um período de leilão.",
    "Não há bens para registar"
    };

        /// <summary>
        /// Ten dialog lines. Index 2 states a 7% compound rate as text only, with no calculation in
        /// this file. Indices 6 to 8 are short button and title labels, and index 9 is the expiry
        /// notice.
        /// </summary>
        public readonly static string[] fairytell = {
    "Aqui na Fairy capital, não fazemos transações com pessoas que não têm dívidas.\nVolte em tempos difíceis ",
    "Você está tendo problemas com o seu ganho mensal?\nPodemos ajudar a escolher.\n\nempréstimo direto\nexclusão da dívida",
    "Para o empréstimo direto receberemos seu principal mais o lucro no dia que fizer seu pagamento final.\nOh, MPR está em 7%, juros compostos. Barato né?\nEscolha o seu termo de empréstimo.",
    "Para a exclusão da dívida, vamos pagar o empréstimo para você!\nMas em troca, você tem que nos dar algumas barras de ouro.",
    "Transação concluída! \nVolte quando quiser!",
    "Traga-nos sua barra de ouro! A barra de ouro!",
    "Empréstimo direto",
    "Deleção da dívida",
    "Fairy Capital",
    "Seu empréstimo expirou e o Fairy Capital coletou seu ouro."
    };

    /// <summary>
    /// Ten labels. Those ending in ": " take a value after them, and index 8 starts with a space so
    /// it can follow a bar count, e.g. "3" + index 8 reads "3 Barra de ouro".
    /// </summary>
    public readonly static string[] fairy1 = {
    "Montante do empréstimo atual:",
    "Pagamento de fundos excessivos : ",
    "Escolha o seu termo de empréstimo.",
    "Mês",
    "Montante total do reembolso : ",
    "Empréstimo",
    "Até o reembolso: ",
    "Despesas: ",
    " Barra de ouro",
    "Excluir!"
    };

    /// <summary>
    /// Indices 3 and 4 are two halves of one sentence. Index 3 ends with a space and index 4 starts
    /// with "G", so an amount joined between them, e.g. 500, reads "Você emprestou 500G do
    /// mercado...". Index 2 is a standalone shortage title.
    /// </summary>
    public readonly static string[] bank1 = {
    "Setor financeiro superior Taxa do  por mês ",
    "Setor financeiro inferior Taxa do  por mês ",
    "Escassez de ouro",
    "Você emprestou ",
    "G do mercado de empréstimos privados porque não tem ouro."
    };

    /// <summary>
    /// Twenty-four entries in four groups of five: upper-sector loan, lower-sector loan,
    /// upper-sector repayment and lower-sector repayment. Each group is ordered title, rate prefix,
    /// rate suffix, input prompt, button, and four result messages follow. Group k starts at 5k;
    /// the lower-sector repayment group is k = 3, so its button is at 15 + 4 = 19 and the messages
    /// take 20 to 23. The suffix starts with "%" and no space, so the rate number sits directly
    /// before it.
    /// </summary>
    public readonly static string[] bankpart1 = {
    "Possível montante de empréstimo do setor financeiro superior ",
    "Uma taxa de ",
    "%será aplicada no reembolso.",
    "Insira a quantidade.",
    "Empréstimo",

    "Possível montante de empréstimo do setor financeiro inferior",
    "Uma taxa de ",
    "%será aplicada no reembolso.",
    "Insira a quantidade.",
    "Empréstimo",

    "Montante do empréstimo do setor financeiro superior",
    "Uma taxa de ",
    "%será aplicada no reembolso.",
    "Insira a quantidade.",
    "Reembolso",

    "Montante do empréstimo do setor financeiro inferior",
    "Uma taxa de ",
    "%será aplicada no reembolso.",
    "Insira a quantidade.",
    "Reembolso",

    "Empréstimo completo",
    "Limite de empréstimo excedido",
    "Reembolso completo",
    "Não há ouro suficiente"
    };
    /// <summary>
    /// Eight entries. The title appears at both 0 and 5, and 6 and 7 name the neighbouring auction
    /// and loan-service screens. Index 1 states the once-a-month, 1% interest and full-withdrawal
    /// rules as text only.
    /// </summary>
    public readonly static string[] deposit = {
    "Serviço de depósito",
    "Você só pode depositar ou retirar uma vez por mês\nA taxa de juros está em 1%/mês, e o valor depositado não é tributável.\nVocê só pode retirar o montante total",
    "Depósito",
    "retirar",
    "Confirmar",
    "Serviço de depósito",
    "Leilão",
    "Fairy capital"
    };

    /// <summary>
    /// Six labels; index 3 ends with ": " so the available purchase amount follows it.
    /// </summary>
    public readonly static string[] gold1 = {
    "Negociar Barra de Ouro",
    "Preço de compra de Barra de Ouro",
    "Preço de venda de Barra de Ouro",
    "Compra de Barra de Ouro disponível : ",
    "Comprando barra de ouro",
    "Vendendo barra de ouro"
    };

    /// <summary>
    /// Six entries; index 0 occupies the first slot, so the five result and refusal messages begin
    /// at index 1.
    /// </summary>
    public readonly static string[] gold2 = {
    "",
    "Uma compra de barra de ouro finalizada",
    "Uma venda de barra de ouro finalizada",
    "Capacidade de compra excedida este ano",
    "Não há ouro suficiente",
    "Você não tem ouro."
    };
    /// <summary>
    /// Thirteen entries: five headings at 0 to 4, seven investment category names at 5 to 11, and
    /// the action button at 12. The seven categories match in count the seven probability lines in
    /// Invest3_2.
    /// </summary>
    public readonly static string[] Invest1 = {
    "Informações sobre o investimento",
    "Categoria",
    "Taxa de sucesso",
    "Esperado",
    "O resultado do investimento será enviado por mensagem para você após aproximadamente um dia\nVocê pode perder a maioria de seu principal se o investimento falhar",

    "Dívidas de nações poderosas",
    "Títulos de empresas globais",
    "Títulos de pequenos negócios",
    "Dívida de países em desenvolvimento",
    "A dívida dos PMDs",
    "Títulos de empreendimentos",
    "Investimento de start-up",
    "Investir"
    };

    /// <summary>
    /// Three pieces of one message: a title, a sentence ending in a space, and a unit. A payout is
    /// placed between 1 and 2, e.g. "...recebi " + 1200 + "G".
    /// </summary>
    public readonly static string[] Invest2_s = {
    "Resultado do investimento",
    "O resultado do investimento saiu.\nO investimento foi bem-sucedido e recebi ",
    "G"

    };

    /// <summary>
    /// Same three-part shape as Invest2_s, for a failed result, except that the unit at index 2
    /// reads "G total".
    /// </summary>
    public readonly static string[] Invest2_f = {
    "Resultado do investimento",
    "O resultado do investimento saiu.\nFalhei no investimento e retirei ",
    "G total"

    };

    /// <summary>
    /// Five entries for the amount dialog: title, field label, button, input prompt and the
    /// insufficient-gold message at 4.
    /// </summary>
    public readonly static string[] Invest3_1 = {
    "Definir valor de investimento",
    "Montante do investimento",
    "Investir",
    "Insira o valor",
    "Não há ouro suficiente"
    };

    /// <summary>
    /// Seven probability lines in descending order from 99% to 35%. The percentages are text and
    /// are not read by any code here.
    /// </summary>
    public readonly static string[] Invest3_2 = {
    "99% de probabilidade de sucesso",
    "98% de probabilidade de sucesso",
    "90% de probabilidade de sucesso",
    "80% de probabilidade de sucesso",
    "70% de probabilidade de sucesso",
    "50% de probabilidade de sucesso",
    "35% de probabilidade de sucesso"
    };
    /// <summary>
    /// Five entries. Loan2 below keeps the same layout (a title, two amount labels, two sector
    /// names), so index n has the same role in both arrays.
    /// </summary>
    public readonly static string[] Loan1 = {
    "Empréstimo",
    "Possível montante de empréstimo do setor financeiro superior ",
    "Possível montante de empréstimo do setor financeiro inferior",
    "Setor financeiro superior",
    "setor financeiro inferior"
    };

    /// <summary>
    /// Same positions as Loan1, with the repayment title at 0 and the outstanding-amount labels at
    /// 1 and 2.
    /// </summary>
    public readonly static string[] Loan2 = {
    "Pagar novamente",
    "Montante do empréstimo do setor financeiro superior",
    "Montante do empréstimo do setor financeiro inferior",
    "Setor financeiro superior",
    "setor financeiro inferior"
    };
    /// <summary>
    /// Nine entries. "O K" sits at both 4 and 7 for two different dialogs, and index 6 starts with
    /// a space so a day count can come before it, e.g. 3 + " dias se passaram.".
    /// </summary>
    public readonly static string[] AiName = {
    "Capitalismo salva seus dados em seu dispositivo.\nTenha cuidado ao excluir o aplicativo ou inicializar seu dispositivo.",
    "Notificação",
    "Pagamento cancelado.",
    "Compra concluída",
    "O K",
    "Relatório ausente",
    " dias se passaram.",
    "O K",
    ""
    };

    /// <summary>
    /// Nine level names at 0 to 8 with repeats, so a nine-step index collapses to five labels.
    /// Index 0 is the lowest level, 1 and 2 share the recession label, 3 to 5 the standard label, 6
    /// and 7 the prosperity label, and 8 is the top. E.g. level 4 shows "Padrão" and level 7 shows
    /// "Prosperidade". Indices 9 and 10 are the window title and the button.
    /// </summary>
    public readonly static string[] E_Index1 = {
    "E_crise",
    "Recessão",
    "Recessão",
    "Padrão",
    "Padrão",
    "Padrão",
    "Prosperidade",
    "Prosperidade",
    "Boom",
    "Informações sobre o índice econômico",
    "O K"
    };
    /// <summary>
    /// Five distinct level names at 0 to 4, with their descriptions at 5 to 9 in the same order, so
    /// name n is explained at index n + 5; e.g. "Padrão" at 2 pairs with the standard-rate text at
    /// 7. Indices 10 to 12 are trend words, and 13 and 14 are a countdown prefix and its unit.
    /// </summary>
    public readonly static string[] E_Index2 = {
    "E_crise",
    "Recessão",
    "Padrão",
    "Prosperidade",
    "Boom",
    "A pior receita de negócios, depressão do mercado imobiliário, taxa de juros extremamente baixa",
    "Receita ruim para negócios, mercado imobiliário estagnado, baixa taxa de juros",
    "Estado econômico padrão, taxa de juro padrão",
    "Aumento da receita empresarial, mercado imobiliário próspero, alta taxa de juros",
    "Alta receita de negócios, prosperidade extrema, alta taxa de juros",
    "Pior",
    "Manutenção",
    "Melhoria",
    "Até a mudança : ",
    "meses"
    };

    /// <summary>
    /// Nine labels for the land detail, offer and sale dialogs; the offer button at 6 follows the
    /// offer price label at 5.
    /// </summary>
    public readonly static string[] town1 = {
    "Informação territorial",
    "Proprietário",
    "Confirmação da venda",
    "Preço de mercado esperado",
    "Renda mensal",
    "Preço sugerido",
    "Sugerir",
    "Registro de venda",
    "Meu preço de venda"
    };

    /// <summary>
    /// Eighteen entries. Index 0 is an empty lot, followed by three building types of five floors
    /// each: type t (0 residential, 1 shopping, 2 business) with f floors sits at 1 + 5t + (f - 1).
    /// E.g. a three-floor business building is 1 + 10 + 2 = 13. Indices 16 and 17 label own versus
    /// individual ownership.
    /// </summary>
    public readonly static string[] town2 = {
    "lote vago",
    "Edifício residencial(1º andar)",
    "Edifício residencial(2º andar)",
    "Edifício residencial(3º andar)",
    "Edifício residencial(4º andar)",
    "Edifício residencial(5º andar)",
    "Shopping center(1º andar)",
    "Shopping center(2º andar)",
    "Shopping center(3º andar)",
    "Shopping center(4º andar)",
    "Shopping center(5º andar)",
    "Edifício de negócios(1º andar)",
    "Edifício de negócios(2º andar)",
    "Edifício de negócios(3º andar)",
    "Edifício de negócios(4º andar)",
    "Edifício de negócios(5º andar)",
    "Minha posse"
    ,"posse individual"
    };

    /// <summary>
    /// Five replies to a price offer; 2 and 3 are separate slots that hold the same text.
    /// </summary>
    public readonly static string[] town3 = {
    "Eu não acho que você tem dinheiro suficiente",
    "Eu aceito a sua oferta.",
    "Hmm.. Não interessado",
    "Hmm.. Não interessado",
    "Você está brincando? Nem perto"    };

    /// <summary>
    /// Five replies that match town3 by position, phrased from the landowner's side, with index 4
    /// refusing offers on land registered for auction.
    /// </summary>
    public readonly static string[] town4 = {
    "Eu não acho que você tem dinheiro suficiente",
    "O proprietário da terra receberá a sua oferta",
    "O proprietário da terra não gosta do seu preço sugerido",
    "O proprietário da terra não está interessado por esse preço",
    "Você não pode sugerir bens registrados em leilão" };

    /// <summary>
    /// Indices 0 to 2 form the sale notice, with the amount between 1 and 2, e.g. "...recebeu " +
    /// 8000 + " G". Indices 3 to 5 are code-redemption results.
    /// </summary>
    public readonly static string[] townpop = {
        "Venda completada!",
        "Você vendeu sua terra e recebeu ",
        " G",
        "Já usado",
        "Código inválido",
        "Código aplicado." };
    /// <summary>
    /// Eight labels. Index 0 ends with ": " for the occupancy value, and 2 to 5 name the land
    /// categories.
    /// </summary>
    public readonly static string[] towninfoss = {
    "Taxa de ocupação da terra : ",
    "Selecionar área",
    "Lote vago",
    "Residencial",
    "Comercial",
    "Para negócios",
    "Terras próprias",
    "Verificação de informações"
    };
      
     /// <summary>
     /// Twelve labels for the build flow; 1 to 3 are the building type names that town2 repeats
     /// with floor suffixes.
     /// </summary>
     public readonly static string[] BuildMenu = {
    "Construção",
     "Edifício residencial",
     "Shopping center",
     "Edifício de negócios",
     "Chão",
     "Tipo escolhido",
    "Escolher",
    "Escolha o seu estilo",
    "Despesa",
    "Confirmar",
    "Você quer construir?",
    "Construir"
    }; 

    /// <summary>
    /// First of five company-name arrays. Their lengths differ (18, 20, 13, 16 and 15 entries), so
    /// an index valid in one can fall outside another. By their names, the five arrays follow the
    /// same sector order as the first five labels in stock and StockBase.
    /// </summary>
    public readonly static string[] stockname1 = {
    "Heldug",
    "Bioex",
    "Bicon",
    "Advais",
    "Pharms",
    "Vivala",
    "Hospil",
    "VitaHax",
    "Xatural",
    "Pandemic",
    "Medalen",
    "Brance",
    "Cynor",
    "SprintCare",
    "Medicive",
    "Mpharm",
    "Retinor",
    "Primavera"
    };
    /// <summary>
    /// Twenty food-sector names, the longest of the five name arrays.
    /// </summary>
    public readonly static string[] stockname2 = {
    "Pizzaries",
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
    "Eaty.cop"
    };
    /// <summary>
    /// Thirteen electronics names, the shortest of the five arrays, so indices 13 and above do not
    /// exist here.
    /// </summary>
    public readonly static string[] stockname3 = {
    "Vitabase.elec",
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
    "Demo.elec"
    };
    /// <summary>
    /// Sixteen technology names, the fourth sector in the shared order.
    /// </summary>
    public readonly static string[] stockname4 = {
    "Beckonshield",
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
    "EeGames"
    };
    /// <summary>
    /// Fifteen textile names, the fifth and last sector in the shared order.
    /// </summary>
    public readonly static string[] stockname5 = {
    "John&Ami",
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
    "Bullexion Gear"
    };
    /// <summary>
    /// Eleven entries: five sector labels at 0 to 4, a sixth tab label at 5, and column headers at
    /// 6 to 10. StockBase repeats the five sector labels at the same indices but lacks the sixth
    /// tab, so its headers start at 5.
    /// </summary>
    public readonly static string[] stock = {
    "Farm.",
    "Alimentos",
    "Elétr",
    "TI",
    "Têxtil",
    "Explorações",
    "Nome",
    "Quantidade",
    "Comprar",
    "Atual",
    "Lucro e prejuízo"
    };
    /// <summary>
    /// Five entries: a refusal and a success message, then a feedback prompt at 2 with its two
    /// buttons at 3 and 4.
    /// </summary>
    public readonly static string[] stockbuy = {
    "Não pode comprar ações",
    "Compra concluída",
    "Está gostando do nosso jogo?\nSeu feedback vai nos ajudar muito!\n(Esta mensagem não aparecerá novamente)",
    "Dar feedback",
    "Não, obrigado"
    };
    /// <summary>
    /// Eight labels; index 0 begins with a space so it can follow a company name.
    /// </summary>
    public readonly static string[] roundgraph = {
    " Status do estoque",
    "Investidor individual",
    "Empresa próprias",
    "Eu",
    "O maior modo de gestão de acionistas",
    "Alterar nome da empresa",
    "Investimento de marketing",
    "Investimento tecnológico"
    };
    /// <summary>
    /// Thirteen financial labels. Index 0 begins with a space, and index 11 embeds both the
    /// one-month term and the one-bar price as text.
    /// </summary>
    public readonly static string[] stockinfo = {
    " Informações do mês atual",
    "Vendas",
    "Despesas operacionais",
    "Lucro operacional",
    "despesas não operacionais",
    "Lucro líquido",
    "Dinheiro",
    "Dívida",
    "EPS",
    "PER",
    "Programa de preço esperado",
    "Preço de divulgação(1 Mês)\n1 Barra de Ouro",
    "Dividendos\n(mês passado)"
    };
    /// <summary>
    /// Five entries: the rumor header, the favorable and unfavorable state labels, and two separate
    /// exit and touch notices.
    /// </summary>
    public readonly static string[] ev_top = {
    "Os rumores de hoje",
    "Estado favorável",
    "Estado desfavorável",
    "Quer mesmo sair?",
    "Se você usa aplicativos como filtro de tela o toque provavelmente não funcionará."
    };
    /// <summary>
    /// Two title-and-description pairs: rising at 0 and 1, falling at 2 and 3.
    /// </summary>
    public readonly static string[] stockpops = {
    "Aumentar", //Rising
    "Preço de ação aumentado devido ao grande volume de compra",
    "Diminuir", //Falling
    "Preço de ação diminuído devido a grande volume de venda"
    };
    /// <summary>
    /// Six entries. Index 2 is a unit word joined after a quantity, and 3 to 5 are refusal
    /// messages.
    /// </summary>
    public readonly static string[] preftext = {
    "Comprar",
    "Vender",
    "ações",
    "Não há ações suficientes",
    "Não pode comprar ações",
    "Limite mensal excedido"
    };

    /// <summary>
    /// Fourteen entries: the heading and the rules at 0 and 1, three experts as
    /// name-and-description pairs at 2 to 7, and table headers at 8 to 13. Index 1 states a 10-day
    /// refresh and a 30-day lock as text only.
    /// </summary>
    public readonly static string[] StockPro = {
    "Especialista em ações",
    "O preço é mensal e será atualizado a cada 10 dias\nVocê não será capaz de mudar por 30 dias depois de pagar por um.",
    "Celebridade da Internet",
    "Um homem que divulga que fez um monte de dinheiro em ações negociando recentemente",
    "Especialista em investimentos subestimado",
    "Recomendação de ações subestimadas",
    "Especialista em investimentos de curto prazo",
    "Curto prazo, desafio de alto retorno",
    "Nome da empresa",
    "Preço objectivo",
    "1a recomendação",
    "2a recomendação",
    "3a recomendação",
    "4a recomendação"
    };

     /// <summary>
     /// Sixteen entries. Indices 0 to 4 repeat the sector labels of stock, and 5 to 15 are
     /// portfolio columns and buttons.
     /// </summary>
     public readonly static string[] StockBase = {
    "Farm.",
    "Alimentos",
    "Elétr",
    "TI",
    "Têxtil",
    "Nome",
    "Quantidade",
    "Preço médio",
    "Preço atual",
    "Taxa de ganho",
    "Avaliação",
    "Especialista",
    "Mystock",
    "Venda disponível(1 mês)",
    "Comprar",
    "Vender"
    };

    /// <summary>
    /// Six labels for the management screen. Index 3 states that an investment shows in next
    /// month's sales, as text only.
    /// </summary>
    public readonly static string[] work4 = {
    "Outras empresas",
    "Modo de sugestão de gestão",
    "Tamanho do mercado:",
    "Fazer investimentos usando fundos pessoais\nO desempenho do investimento é refletido nas vendas no próximo mês.",
    "Investimento de Marketing",
    "Técnica de investimento"
    };
	 /// <summary>
	 /// Eleven titles ordered from unemployed at 0 up to the top rank at 10, followed by labels at
	 /// 11 to 13.
	 /// </summary>
	 public readonly static string[] work1 = {
    "Desempregado",
    "Estagiário",
    "Funcionário",
    "Gerente de assistência",
    "Gerente",
    "Gerente-geral adjunto",
    "Gerente geral",
    "Diretor",
    "Diretor-gerente Júnior",
    "Diretor executivo sênior",
    "Vice-presidente executivo sênior",
    "Até sua promoção",
    "Cota mensal",
    "Demitir-se"
    };
	 /// <summary>
	 /// Nine entries; 5 to 8 are the searching label with zero to three trailing dots.
	 /// </summary>
	 public readonly static string[] work2 = {
    "Pagamento mensal",
    "Incentivo",
    "0,000",
    "Não tenho emprego. Encontrar um emprego",
    "Procurar emprego",
    "Procurando",
    "Procurando.",
    "Procurando..",
    "Procurando..."
    };
	 /// <summary>
	 /// Twenty-three entries. Six dialogs of title, message and button sit at 3k for k = 0 to 5
	 /// (fail, success, promoted, demoted, resigned, fired), so the fired dialog takes 15 to 17.
	 /// Index 18 is a dash, and 19 to 22 are the resignation confirmation with its yes and no
	 /// buttons.
	 /// </summary>
	 public readonly static string[] work3 = {
    "Falha",
    "Você não conseguiu um emprego",
    "O K",
    "Sucesso",
    "Você encontrou um emprego",
    "O K",

    "Promovido",
    "Parabéns! Você foi promovido",
    "O K",
    "Rebaixamento",
    "Você foi rebaixado devido à sua falta de desempenho",
    "O K",
    "Demissão",
    "Por que ainda estou trabalhando aqui?\nVocê pediu sua demissão.",
    "O K",
    "Despedido",
    "Você foi demitido devido à sua falta de desempenho",
    "O K",
    "-",
    "Demitir-se",
    "Quer mesmo pedir demissão?",
    "Sim",
    "Não"
    };

    /// <summary>
    /// Five entries about reaching director level; indices 1 and 4 both say that tapping no longer
    /// earns money, as text only.
    /// </summary>
    public readonly static string[] workadd = {
        "promovido a diretor de nível",
        "Uma vez que você é promovido ao nível do diretor, você não pode fazer o dinheiro por toque",
        "Promover!",
        "Ainda não",
        "Os executivos não podem ganhar dinheiro com o toque."
    };
    /// <summary>
    /// Eleven lines of the month-end statement: income lines at 0 to 2, tax lines at 3 and 4, two
    /// loan interest lines, two living costs, the total and the button.
    /// </summary>
    public readonly static string[] taxres = {
    "Pagamento mensal",
    "Renda de aluguel",
    "Renda de dividendos",
    "Imposto total",
    "Imposto de renda",
    "Juros de empréstimo1",
    "Juros de empréstimo2",
    "Despesas com alimentos",
    "Taxa de lazer",
    "Calcular total",
    "O K"
    };

    /// <summary>
    /// Titles for a normal and a missed month-end settlement.
    /// </summary>
    public readonly static string[] taxres2 = {
    "Liquidação de fim de mês",
    "Liquidação ausente" 
    };

    /// <summary>
    /// Thirteen entries: buttons at 0 and 1, four items as title-and-description pairs at 2 to 9
    /// (speed, two opposite index changes that share one title, expansion), and messages at 10 to
    /// 12. The prices, the 4x speed for 59 days and the 20000-share bonus are text only; nothing in
    /// this file applies them.
    /// </summary>
    public readonly static string[] usegold = {
    "Usar",
    "Cancelar",
    "Aumento de velocidade",
    "Se você ativar o aumento de velocidade\no tempo vai passar 4 vezes mais rápido pelos próximos 59 dias\nPreço: 3 Barras de Ouro",
    "Mão invisível",
    "O Indicador de alteração exponencial do índice irá aumentar\nPreço: 5 Barras de Ouro",
    "Mão invisível",
    "Indicador de alteração do índice exponencial diminuirá\nPreço: 5 Barras de Ouro",
    "Expansão",
    "aumenta a quantidade vendável por 20000 ações.\nPreço: 3 Barras de Ouro",
    "Não há barras de ouro suficiente",
    "já está no máximo.",
    "já está no mínimo."
    };

    /// <summary>
    /// Nine headlines per sector, in a layout that all five ev pairs share. Indices 0 to 2 are
    /// pending events, 3 to 5 the favorable outcomes of 0 to 2, and 6 to 8 their unfavorable
    /// outcomes. So pending event i resolves to headline 3 + i or 6 + i; e.g. the trial at 2 ends
    /// at 5 (won) or at 8 (lost). Each ev*_01 array holds the matching detail text at the same
    /// index.
    /// </summary>
    public readonly static string[] ev1_00 = {
    " Anúncio iminente da aprovação de nova droga",
    " Inundação de investidores estrangeiros",
    " Julgamento de violação de patente em andamento.",
    " Nova aprovação de detecção de droga",
    " Uma das ações subestimadas",
    "  Ganhou julgamento da violação de patente",
    " Falha na aprovação da nova detecção de droga",
    " Pegadinha de investidores estrangeiros",
    " Perdeu julgamento da violação de patente"
    };

    /// <summary>
    /// Detail text for ev1_00, one per headline index; both arrays must keep equal lengths for the
    /// pairing to hold.
    /// </summary>
    public readonly static string[] ev1_01 = {

"A aprovação do governo da nova droga será anunciada em breve.",
" Recentemente, as ações dos investidores estrangeiros estão aumentando por razões desconhecidas. Eles podem pensar que há um estado favorável, ou é subvalorizado.",
" Eles foram enrolados em julgamento por violação de patente por algumas de suas drogas.",
" Nova aprovação de rastreio da droga foi aprovada",
" Esta ação acabou por ser uma das subestimadas. Isso explica por que os investidores estrangeiros invadiram.",
" Eles ganharam o julgamento pela violação da patente.",
" A esperada aprovação do rastreio da nova droga falhou.",
" Devido ao recente rumor da inundação de investidores estrangeiros, o preço das ações disparou, mas a maioria de suas ações já estão vendidas.",
" Eles perderam o julgamento pela violação de patente"
};
  
    /// <summary>
    /// Food-sector headlines in the same 0–2, 3–5, 6–8 layout; index 1 and its outcomes at 4 and 7
    /// repeat across sectors.
    /// </summary>
    public readonly static string[] ev2_00 = {
    " Inspeção de segurança alimentar",
    " Inundação de investidores estrangeiros",
    " Problemas com a importação de matéria prima.",
    " Segurança alimentar aprovada",
    " Uma das ações subestimadas",
    " Rastreio de Importação de matéria prima.",
    " Luz vermelha da segurança do alimento",
    " Pegadinha de investidores estrangeiros",
    " Um impedimento na fonte de matéria prima"
    };

    /// <summary>
    /// Details for ev2_00 by the same index; e.g. the raw-material problem at 2 resolves to 5 or 8.
    /// </summary>
    public readonly static string[] ev2_01 = {
    " Eles estarão conduzindo uma inspeção de segurança alimentar para todos os produtos",
    " Recentemente, as ações dos investidores estrangeiros estão aumentando por razões desconhecidas. Eles podem pensar que há um estado favorável, ou é subvalorizado.",
    " Devido a uma anomalia climática severa, a taxa de fornecimento da principal fonte para o ingrediente do produto será pequena",
    " Todos os produtos passaram a inspeção de segurança alimentar, sem qualquer problema.",
    " Esta ação acabou por ser uma das subestimadas. Isso explica por que os investidores estrangeiros invadiram.",
    " Embora tenha sido previsto que haverá uma escassez no fornecimento de matéria prima devido à anomalia climática, eles resolveram o problema, importando os ingredientes de um outro país.",
    " Os inspectores encontraram acima da taxa média do vírus nos produtos, eles entraram em estado de emergência",
    " Devido ao recente rumor da inundação de investidores estrangeiros, o preço das ações disparou, mas a maioria de suas ações já estão vendidas.",
    " Embora estejam tentando resolver o problema do défice da fonte da matéria prima devido à anomalia do tempo, parece que estão tendo a dificuldade."
};
    




    /// <summary>
    /// Electronics headlines in the same layout; index 3 is the favorable outcome of the launch at
    /// 0.
    /// </summary>
    public readonly static string[] ev3_00 = {
    " Iminente lançamento de novo modelo",
    " Inundação de investidores estrangeiros",
    " Impedimento no suprimento interno de partes",
    " O novo modelo está vendendo como pão quente",
    " Uma das ações subestimadas",
    " Nenhum problema no suprimento de partes",
    " A reação do novo modelo no mercado é frio.",
    " Pegadinha de investidores estrangeiros ",
    " Luz vermelha no fornecimento de partes"
    };
    /// <summary>
    /// Details for ev3_00; indices 2, 5 and 8 all follow one strike at a parts supplier.
    /// </summary>
    public readonly static string[] ev3_01 = {

"Um novo modelo será lançado em breve.",
" Recentemente, as ações dos investidores estrangeiros estão aumentando por razões desconhecidas. Eles podem pensar que há um estado favorável, ou é subvalorizado.",
" Poderia haver um possível impedimento na oferta pois uma das empresas de fornecimento de peças entrou em greve.",
" Novo modelo é extremamente popular no mercado",
" Esta ação acabou por ser uma das subestimadas. Isso explica por que os investidores estrangeiros invadiram.",
" A greve foi comprometida sem causar muito problema",
" A reação do novo modelo no mercado é fria.",
" Devido ao recente rumor da inundação de investidores estrangeiros, o preço das ações disparou, mas a maioria de suas ações já estão vendidas.",
" Dificuldade na negociação de greve, causando danos visíveis."
};
    /// <summary>
    /// Technology headlines in the same layout, with a patent trial at 2 as in ev1_00.
    /// </summary>
    public readonly static string[] ev4_00 = {
    " Novo lançamento de software iminente",
    " Inundação de investidores estrangeiros",
    " Julgamento de violação de patente em andamento",
    " Novo software favorável",
    " Uma das ações subestimadas",
    "  Ganhou julgamento da violação de patente",
    " A reação do mercado ao novo software é fria.",
    " Pegadinha de investidores estrangeiros ",
    " Perdeu julgamento da violação de patente"
    };
    /// <summary>
    /// Details for ev4_00 at matching indices; 5 and 8 close the trial opened at 2.
    /// </summary>
    public readonly static string[] ev4_01 = {
 " Um novo software será lançado iminentemente após o teste interno",
 " Recentemente, as ações dos investidores estrangeiros estão aumentando por razões desconhecidas. Eles podem pensar que há um estado favorável, ou é subvalorizado.",
 " Eles se envolveram em um julgamento de violação de patente para algumas de suas tecnologias.",
 " O novo software é extremamente popular no mercado",
 " Esta ação acabou por ser uma das subestimadas. Isso explica por que os investidores estrangeiros invadiram.",
 " Eles ganharam dramaticamente o julgamento de violação de patente.",
 " A nova reação do mercado ao software é fria.",
 " Devido ao recente rumor da inundação de investidores estrangeiros, o preço das ações disparou, mas a maioria de suas ações já estão vendidas.",
" Eles perderam o julgamento por violação de patente."
};
    /// <summary>
    /// Textile headlines. Indices 0 and 2 pair with outcomes 3 and 5 when favorable and with 6 and
    /// 8 when not.
    /// </summary>
    public readonly static string[] ev5_00 = {
 " Fornecedor de tecido em greve",
 " Inundação de investidores estrangeiros",
 " Violação de copyright do design da marca de nome",
 " Negociação de greve do fornecedor principal concluída",
 " Uma das ações subestimadas",
 " Veredicto: \"Não um plágio\"",
 " Dificuldade na negociação de greve",
 " Pegadinha de investidores estrangeiros ",
 " Julgamento de plágio de marca de renome perdido"
    };
    /// <summary>
    /// Details for ev5_00 at matching indices; all five detail arrays share the same text at 1, 4
    /// and 7.
    /// </summary>
    public readonly static string[] ev5_01 = {
" Há uma greve em curso no fornecedor principal de tecido",
" Recentemente, as ações dos investidores estrangeiros estão aumentando por razões desconhecidas. Eles podem pensar que há um estado favorável, ou é subvalorizado.",
" Alguns produtos podem ficar enrolados no julgamento do plágio de design da marca de nome.",
" A greve foi harmoniosamente comprometida sem causar muito problema.",
" Esta ação acabou por ser uma das subestimadas. Isso explica por que os investidores estrangeiros invadiram.",
" Eles ganharam o julgamento do projeto de plágio.",
" Dificuldade na negociação de greve, irá prolongar a negociação",
" Devido ao recente rumor da inundação de investidores estrangeiros, o preço das ações disparou, mas a maioria de suas ações já estão vendidas.",
" Eles perderam no julgamento de plágio de design."
    };

    /// <summary>
    /// Thirteen entries. Indices 0 and 1 are prefixes followed by a value, and 1 begins with a line
    /// break so it lands on a new line after the age. Indices 4 to 6 are three condition words, and
    /// 11 and 12 form the death dialog.
    /// </summary>
    public readonly static string[] MainViews = {
    "Idade  : ",
    "\nPrever a vida :",
    "Saúde", //Health
    "Felicidade", //Hapiness
    "Ruim",
    "Bem",
    "Bom",
    "Despesa do alimento",
    "Vida de lazer",
    "Lista de propriedades",
    "Info do inimigo",
    "Morte",
    "Você morreu de velhice.\nVocê pagou metade da sua fortuna e voltou aos 20 anos de idade."
    };
    /// <summary>
    /// Twenty-five entries in blocks: a food header at 0 with six tiers at 1 to 6, a leisure header
    /// at 7 with six tiers at 8 to 13, property labels at 14 to 18, and enemy labels at 19 to 24.
    /// Tier t of a block sits at header + t; e.g. the fourth leisure tier is 7 + 4 = 11.
    /// </summary>
    public readonly static string[] MainViews2 = {
    "Despesas com alimentos",
    "Alimento instantâneo",
    "Fast-Food",
    "Comida caseira",
    "Refeição orgânica",
    "Refeição rica",
    "Refeição extravagante",
    "Despesa do lazer",
    "Sem despesa",
    "Pouca despesa",
    "Despesa média",
    "Despesa acima da média",
    "Hobby caro",
    "Hobby extravagante",
    "Informações imobiliárias",
    "Preço comprado",
    "Endereço",
    "Informação da terra",
    "Preço atual",
    "Info do inimigo",
    "Nome",
    "Dinheiro estimados",
    "Ataque",
    "Ajuste de preço",
    "Ajuste a quantidade que você usa para atacar"
    };
    /// <summary>
    /// Index 0 repeats MainViews2[24] word for word in its own slot.
    /// </summary>
    public readonly static string[] at1 = {
    "Ajuste a quantidade que você usa para atacar",
    "Não há ouro suficiente"
    };
    /// <summary>
    /// Twelve labels for the main tabs and bank buttons; 0 to 4 are the five tab names.
    /// </summary>
    public readonly static string[] UIBase = {
    "Informação",
    "Trabalho",
    "Ações",
    "Banco",
    "Cidade",
    "Ativos líquidos",
    "Montante total do empréstimo",
    "Empréstimo",
    "Pagar novamente",
    "Investir",
    "Comércio de barra do ouro",
    "Fechar"
    };
    /// <summary>
    /// Eighteen entries: the title at 0, the ad-reward pair at 1 and 2, seven package-and-price
    /// pairs at 3 to 16 with each price right after its package, and a button at 17. The amounts
    /// and prices are display text; nothing here ties them to a store purchase.
    /// </summary>
    public readonly static string[] BalckMarket = {
    "Mercado negro de barras de ouro",
    "Barra de Ouro 3\n(Recompensas de anúncio limitadas a 2 por mês)",
    "Ver",
    "Barras de ouro 60",
    "3.3$",
    "Barras de ouro 100 + 4",
    "5.5$",
    "Barras de ouro 200 + 20",
    "11$",
    "Barras de ouro 400 + 80",
    "22$",
    "Barras de ouro 600 + 200",
    "33$",
    "Barras de ouro 1000 + 600",
    "55$",
    "Barras de ouro 1800 + 1800",
    "99$",
    "O K"
    };
    /// <summary>
    /// Seven fragments for two reports. Indices 0 to 2 are the damage report, with a value before 1
    /// and an amount between 1 and 2. Indices 3 to 5 are the attack report, with a value before 4
    /// and an amount before 5. Index 6 begins an attacker line.
    /// </summary>
    public readonly static string[] EnemyPop = {
    "Relatório de danos",
    "!\n",
    "G sofreram danos.",
    "Relatório de ataque",
    " foi danificado financeiramente\n",
    "G sofreram danos.",
    "Ataque de "
     };
    ////튜토리얼 텍스트들
    public readonly static string[] tutorial1 = {
    "Oi! Meu nome é Eva. Vou guiá-la por este lugar.\nToque em mim e eu continuarei a falar\n--O Toque será desativado se você ativar o aplicativo de filtro de tela.--",
    "Este é um universo paralelo onde outro você existe.\nVocê tem 20 anos de idade.",
    "Antes de começarmos, vamos encontrar as pessoas que você não gosta!\nDiga cinco pessoas que você considera concorrentes ou inimigos.",
    "Legal! Vou guiá-lo por este lugar.",
    "Você pode escrever qualquer um, até mesmo seus amigos."
};
/// <summary>
/// Eight guide lines, following the five in tutorial1 above. The numbers in them, such as 200,000
/// versus 100,000 tradable shares, are text only and set no limits here.
/// </summary>
public readonly static string[] tutorial2 = {
    "Primeiro é a sua janela de informação.\nAqui, você pode configurar a qualidade do alimento que você vai comer diariamente e seu hobby.\nSe você comer bem e se divertir, o seu curto período de vida vai aumentar gradualmente.",
    "E o próximo é o seu trabalho. Você pode encontrar um emprego aqui. Uma vez contratado você pode ganhar dinheiro com o toque.\nE você será promovido se você cumprir sua cota mensal",
    "O próximo é o mercado de ações. Há 25 ações diferentes categorizadas em 5 temas.\nVocê pode ver as informações da empresa tocando neste botão.",
    "Há um limite para o quanto você pode negociar. Comprar não afetará o limite, mas vender sim.\nVocê pode negociar 200.000 ações agora, mas uma vez que você encontrar um emprego, diminuirá para 100.000 ações\nE, claro, você pode expandir o seu limite.",
    "O próximo é o banco. Aqui, você pode obter um empréstimo, investir, ou trocar suas barras de ouro.\nO montante do empréstimo vai depender de sua ocupação e seu valor imobiliário.\nVocê vai se acostumar a investir, negociar ouro, e à cidade se você explorar por aí",
    "Se você clicar aqui será capaz de ver a situação financeira deste lugar\nA situação financeira altera devagar, e o efeito está escrito aqui, dê uma olhada",
    "Por último, se você quiser aumentar a velocidade do jogo, há um botão de aumento de velocidade aqui mesmo.\nE o mercado negro da barra de ouro está bem aqui.",
    "Divirta-se e eu volto no dia em que você conquistar o mundo!"
};
}
