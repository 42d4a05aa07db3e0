/*
 * Builds the fixed stats of one game item from an eItemList value, and answers two queries about
 * it: which character classes may equip it, and which magicCore1 it maps to. setUp_Top is the
 * entry point. It caches the scene object named "mastor" and its masterS component, resets the
 * item fields through setUp_Init, then dispatches to one per-item setter that overwrites names,
 * types, dice fields, price, stock and stat fields. Apart from set_EquipClass_NoOne, the
 * set_EquipClass_* helpers only switch flags on, so their results are right only because
 * setUp_Init cleared all eight flags first. After the setter returns, the current shop stock is
 * seeded from the initial stock. get_EquipClass reads the private flags, and get_mC1 forwards emmp
 * and magic2 through the cached masterS, so both rely on setUp_Top having run.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Being a struct, assignment and parameter passing copy every field. Calling setUp_Top on a copy,
/// such as a value read from a collection indexer or a property, changes only that copy, so the
/// result must be stored back. A default value has null al_oMt and al_sMt, null names and all equip
/// flags false until setUp_Top runs.
/// </summary>
public struct itemCore1
{
    /// <summary>
    /// Filled by name lookup in setUp_Top, and looked up again on every setUp_Top call rather than
    /// reused from an earlier call.
    /// </summary>
    public GameObject al_oMt;
    /// <summary>
    /// Component taken from al_oMt in setUp_Top. get_mC1 reaches the magic table through it, so it
    /// must be non-null before get_mC1 is called.
    /// </summary>
    public masterS al_sMt;
    /// <summary>
    /// Empty for e000_No and for any eItemList value the switch in setUp_Top does not list, because
    /// setUp_Init leaves string.Empty and no setter then replaces it.
    /// </summary>
    public string name; // 名前
    /// <summary>
    /// Every non-empty value assigned here starts with a full-width question mark followed by a
    /// kind word shared by many items, so this name cannot tell two items of one kind apart.
    /// </summary>
    public string nameUnKnown; // 名前
    /// <summary>
    /// Values stored by the setters are e001_Weapon, e002_Armor, e003_Shield, e004_Helmet,
    /// e005_Accessory and e010_useMagic. Only an unlisted eItemList value keeps setUp_Init's
    /// e000_Err.
    /// </summary>
    public eItemTypeA eitA;
    /// <summary>
    /// The e010_useMagic items and setUp_GlovesOfCopper store e000_Err here. Every other setter
    /// stores e001_sword, including armor, shields, keys and accessories, so this field does not
    /// separate weapons from the other categories; eitA does.
    /// </summary>
    public eItemTypeB eitB;
    /// <summary>
    /// Zero for every non-weapon. Weapon values run from 1 up to 10, and the 10 belongs to
    /// setUp_MuramasaBlade.
    /// </summary>
    public int damageDiceNum;
    /// <summary>
    /// Weapon values range from 3 (setUp_BladeCusinart) to 10. Items without damage leave it at 0.
    /// </summary>
    public int damageDiceSurface;
    /// <summary>
    /// Only some setters assign it. The rest, for example setUp_LongSword through setUp_Helm and
    /// several magic books, keep the 0 from setUp_Init. The largest value is 10, in setUp_Shuriken.
    /// </summary>
    public int damageAddNum; // これは結構無い
    /// <summary>
    /// Per-item amount, from 0 (setUp_No, setUp_BrokenItem) up to 1000000 (setUp_ArmorOfLords,
    /// setUp_MuramasaBlade), well inside int range.
    /// </summary>
    public int gold;
    /// <summary>
    /// Values used are 0, 1, 2, 25, 255 and 256. setUp_Top copies this into sav_ShopStockNow only
    /// once, after the per-item setter, so changing it later does not alter the current stock.
    /// </summary>
    public int ShopStockInit; // 初期在庫
    /// <summary>
    /// Only setUp_Init assigns it, to 256, and no per-item setter overrides it, so every item built
    /// by setUp_Top has the same cap. setUp_StudlyStaff and setUp_GlovesOfCopper start with an
    /// initial stock of 256, already equal to it.
    /// </summary>
    public int ShopStockMax;
    /// <summary>
    /// Seeded at the end of setUp_Top. Nothing else in this struct writes it, so any later change
    /// in stock comes from outside.
    /// </summary>
    public int sav_ShopStockNow; // 現在の在庫
    /// <summary>
    /// Signed per-item modifier. Armor, shields and helmets mostly use negative values down to -10
    /// (setUp_ArmorOfLords). setUp_ScrewyShield (1), setUp_RobeOfCurses (2), setUp_HelmOfHangovers
    /// (2) and setUp_DaggerOfSpeed (3) store positive ones.
    /// </summary>
    public int Ac;
    /// <summary>
    /// Ranges from -2 (setUp_BentStaff, setUp_RobeOfCurses, setUp_HelmOfHangovers) to 8
    /// (setUp_MuramasaBlade).
    /// </summary>
    public int St;
    /// <summary>
    /// Ranges from 0 to 7. The 7 belongs to setUp_DaggerOfSpeed.
    /// </summary>
    public int At;
    /// <summary>
    /// Setters only ever set this to true. The reset to false in setUp_Init is what stops a curse
    /// from carrying over when one struct is set up again as a different item.
    /// </summary>
    public bool curse; // 呪い
    /// <summary>
    /// Only setUp_Init writes it, and always with false; no setter in this file turns it on.
    /// </summary>
    public bool critF;
    /// <summary>
    /// Stays e000_No unless a setter changes it. Seven setters store e003_E (setUp_HelmOfEvil, for
    /// example), and only setUp_NeutralPlate stores e002_N.
    /// </summary>
    public eChaSect ecs;


    /// <summary>
    /// One flag per character class. They are private, so they change only through the
    /// set_EquipClass_* helpers and the per-item overrides, and are read back only through
    /// get_EquipClass.
    /// </summary>
    private bool equipClass_Fig;
    private bool equipClass_Mag;
    private bool equipClass_Pri;
    private bool equipClass_Thi;
    private bool equipClass_Bis;
    private bool equipClass_Sam;
    private bool equipClass_Lrd;
    private bool equipClass_Nin;

    /// <summary>
    /// 256 by default. Only setUp_RingOfShielding, setUp_RingOfRigidity and setUp_RodOfFlame store
    /// 64; the other magic items assign 256 again explicitly.
    /// </summary>
    public int break256;

    /// <summary>
    /// Together with magic2, forms the key that get_mC1 passes to get_MagicCore1. Items that are
    /// not magic keep setUp_Init's PLv1.
    /// </summary>
    public eMagicMPenum emmp;
    /// <summary>
    /// Defaults to 0, so any item without its own key resolves through get_mC1 to the same pair as
    /// setUp_POfCuring, PLv1 and 0.
    /// </summary>
    public int magic2; // 魔法連番

    #region 職業
    /// <summary>
    /// 装備可能クラスを全部falseに
    /// </summary>
    private void set_EquipClass_NoOne()
    {
        // The only helper that clears flags. setUp_Init calls it before any item setter, which
        // lets the other helpers set just the classes they allow while the skipped flags stay
        // false.
        this.equipClass_Fig = false;
        this.equipClass_Mag = false;
        this.equipClass_Pri = false;
        this.equipClass_Bis = false;
        this.equipClass_Thi = false;
        this.equipClass_Sam = false;
        this.equipClass_Lrd = false;
        this.equipClass_Nin = false;
    }

    /// <summary>
    /// 装備可能クラスを全部trueに
    /// </summary>
    private void set_EquipClass_All()
    {
        // Same result as set_EquipClass_Staff and set_EquipClass_Robes. The three are separate
        // methods, so editing one does not change the others.
        this.equipClass_Fig = true;
        this.equipClass_Mag = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// 装備可能クラスを長剣用に
    /// </summary>
    private void set_EquipClass_LSword()
    {
        // Leaves Mag, Pri, Thi and Bis untouched. After setUp_Init they are false, so for
        // setUp_LongSword get_EquipClass returns true only for e000_Fighter, e005_Samurai,
        // e006_Lord and e007_Ninjya.
        this.equipClass_Fig = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// 装備可能クラスを短剣用に
    /// </summary>
    private void set_EquipClass_SSword()
    {
        // The long-sword set plus Thi: five classes, with Mag, Pri and Bis left false.
        this.equipClass_Fig = true;
        this.equipClass_Thi = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// 装備可能クラスをメイス用に設定
    /// </summary>
    private void set_EquipClass_Mace()
    {
        // Six classes. Only Mag and Thi are left unset, so they stay false after setUp_Init.
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// 装備可能クラスを棍棒用に
    /// </summary>
    private void set_EquipClass_Flail()
    {
        // Five classes: set_EquipClass_Mace without Bis.
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// すべてのクラスに設定
    /// </summary>
    private void set_EquipClass_Staff()
    {
        // Sets all eight flags, so the outcome does not depend on the reset, and it matches
        // set_EquipClass_All flag for flag.
        this.equipClass_Fig = true;
        this.equipClass_Mag = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Six classes. Unlike the mace set, it includes Mag and Thi and leaves Pri and Bis unset.
    /// </summary>
    private void set_EquipClass_Dagger()
    {
        this.equipClass_Fig = true;
        this.equipClass_Mag = true;
        this.equipClass_Thi = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Seven classes: every flag except Mag.
    /// </summary>
    private void set_EquipClass_SShield()
    {
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// クラス限定
    /// </summary>
    private void set_EquipClass_LShield()
    {
        // Five classes, the same set as set_EquipClass_Flail, set_EquipClass_ChainMail and
        // set_EquipClass_BreastPlate.
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// すべてのクラスにセット
    /// </summary>
    private void set_EquipClass_Robes()
    {
        // All eight flags, identical to set_EquipClass_All. setUp_RobeOfCurses uses it too, so
        // that cursed robe is open to every class.
        this.equipClass_Fig = true;
        this.equipClass_Mag = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// クラスセット
    /// </summary>
    private void set_EquipClass_LeatherArmor()
    {
        // Seven classes, all but Mag. setUp_RottenLeather narrows this further by clearing Nin
        // afterwards.
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Bis = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// クラスセット
    /// </summary>
    private void set_EquipClass_ChainMail()
    {
        // Five classes: Fig, Pri, Sam, Lrd and Nin.
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Same five flags as set_EquipClass_ChainMail, kept as a separate method, so the breast-plate
    /// items can be changed without touching the chain items.
    /// </summary>
    private void set_EquipClass_BreastPlate()
    {
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Four classes, the same as set_EquipClass_LSword, set_EquipClass_Helm and
    /// set_EquipClass_Gloves.
    /// </summary>
    private void set_EquipClass_PlateMail()
    {
        this.equipClass_Fig = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Four classes: Fig, Sam, Lrd and Nin. Every e004_Helmet item except setUp_RingOfMovement uses
    /// it.
    /// </summary>
    private void set_EquipClass_Helm()
    {
        this.equipClass_Fig = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Six classes, everything except Mag and Bis. setUp_ScrewyShield later clears Nin, leaving
    /// five.
    /// </summary>
    private void set_EquipClass_Shield2()
    {
        this.equipClass_Fig = true;
        this.equipClass_Pri = true;
        this.equipClass_Thi = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Four classes, the same set as set_EquipClass_Helm. Both glove setters use it.
    /// </summary>
    private void set_EquipClass_Gloves()
    {
        this.equipClass_Fig = true;
        this.equipClass_Sam = true;
        this.equipClass_Lrd = true;
        this.equipClass_Nin = true;
    }
    #endregion


    /// <summary>
    /// Resolves the spell tied to this item by passing emmp and magic2 through the masterS cached
    /// by setUp_Top. In a default struct al_sMt is null and this dereference throws, so setUp_Top
    /// must have run first.
    /// </summary>
    public magicCore1 get_mC1()
    {
        return this.al_sMt.al_mcb.get_MagicCore1(this.emmp, this.magic2);
    }

    /// <summary>
    /// Maps a class value to its flag. Any eChaClass value without a case falls to default and gets
    /// false, so a class added later is refused until a case and a flag are added.
    /// </summary>
    public bool get_EquipClass(eChaClass ecc_l)
    {
        // Starting at false lets the default branch return false without assigning anything.
        bool bRet = false;
        switch (ecc_l)
        {
            case eChaClass.e000_Fighter:
                {
                    bRet = this.equipClass_Fig;
                    break;
                }
            case eChaClass.e001_Mage:
                {
                    bRet = this.equipClass_Mag;
                    break;
                }
            case eChaClass.e002_Priest:
                {
                    bRet = this.equipClass_Pri;
                    break;
                }
            // Case order does not matter. e004_Bishop appears before e003_Thief, but each case
            // reads only its own flag.
            case eChaClass.e004_Bishop:
                {
                    bRet = this.equipClass_Bis;
                    break;
                }
            case eChaClass.e003_Thief:
                {
                    bRet = this.equipClass_Thi;
                    break;
                }
            case eChaClass.e005_Samurai:
                {
                    bRet = this.equipClass_Sam;
                    break;
                }
            case eChaClass.e006_Lord:
                {
                    bRet = this.equipClass_Lrd;
                    break;
                }
            case eChaClass.e007_Ninjya:
                {
                    bRet = this.equipClass_Nin;
                    break;
                }
            default:
                {
                    break;
                }
        } // switch


        return bRet;
    }

    #region Top
    /// <summary>
    /// Turns an eItemList value into a full item. The order is fixed: master lookup, full reset,
    /// per-item overwrite, then stock seeding, and each later step relies on the earlier ones.
    /// </summary>
    public void setUp_Top(eItemList eil_l)
    {
        // GameObject.Find returns null when no active object has this name, and the GetComponent
        // call on the next line would then throw, so the scene must contain it.
        this.al_oMt = GameObject.Find("mastor");
        this.al_sMt = this.al_oMt.GetComponent<masterS>();

        // Must come before the switch. Setters leave fields such as damageAddNum, curse, ecs,
        // break256, emmp, magic2 and most equip flags unassigned when they keep defaults, so
        // without the reset those values would carry over from the item this struct held before.
        this.setUp_Init();
        // There is no default branch. An eItemList value not listed here keeps only what
        // setUp_Init set: empty names, e000_Err types, zero stats and all flags false.
        switch (eil_l)
        {
            // e000_No and e001_BrokenItem both produce a zero-priced e005_Accessory with no equip
            // classes. Only their names differ.
            case eItemList.e000_No:
                {
                    this.setUp_No();
                    break;
                }
            case eItemList.e001_BrokenItem:
                {
                    this.setUp_BrokenItem();
                    break;
                }
            case eItemList.e002_LongSword:
                {
                    this.setUp_LongSword();
                    break;
                }
            case eItemList.e003_ShortSword:
                {
                    this.setUp_ShortSword();
                    break;
                }
            case eItemList.e004_AnointedMace:
                {
                    this.setUp_AnointedMace();
                    break;
                }
            case eItemList.e005_AnointedFlail:
                {
                    this.setUp_AnointedFlail();
                    break;
                }
            case eItemList.e006_Staff:
                {
                    this.setUp_Staff();
                    break;
                }
            case eItemList.e007_Dagger:
                {
                    this.setUp_Dagger();
                    break;
                }
            case eItemList.e008_SmallShield:
                {
                    this.setUp_SmallShield();
                    break;
                }
            case eItemList.e009_LargeShield:
                {
                    this.setUp_LargeShield();
                    break;
                }
            case eItemList.e010_Robes:
                {
                    this.setUp_Robes();
                    break;
                }
            case eItemList.e011_LeatherArmor:
                {
                    this.setUp_LeatherArmor();
                    break;
                }
            case eItemList.e012_ChainMail:
                {
                    this.setUp_ChainMail();
                    break;
                }
            case eItemList.e013_BreastPlate:
                {
                    this.setUp_BreastPlate();
                    break;
                }
            case eItemList.e014_PlateMail:
                {
                    this.setUp_PlateMail();
                    break;
                }
            case eItemList.e015_Helm:
                {
                    this.setUp_Helm();
                    break;
                }
            case eItemList.e016_POfCuring:
                {
                    this.setUp_POfCuring();
                    break;
                }
            case eItemList.e017_POfNeutralizing:
                {
                    this.setUp_POfNeutralizing();
                    break;
                }
            case eItemList.e018_SwordOfSlicing:
                {
                    this.setUp_SwordOfSlicing();
                    break;
                }
            case eItemList.e019_BladeOfBiting:
                {
                    this.setUp_BladeOfBiting();
                    break;
                }
            case eItemList.e020_MaceOfPounding:
                {
                    this.setUp_MaceOfPounding();
                    break;
                }
            case eItemList.e021_RodOfIron:
                {
                    this.setUp_RodOfIron();
                    break;
                }
            case eItemList.e022_POfSleep:
                {
                    this.setUp_POfSleep();
                    break;
                }
            case eItemList.e023_PaddedLeather:
                {
                    this.setUp_PaddedLeather();
                    break;
                }
            case eItemList.e024_ShinyChain:
                {
                    this.setUp_ShinyChain();
                    break;
                }
            case eItemList.e025_SturdyPlate:
                {
                    this.setUp_SturdyPlate();
                    break;
                }
            case eItemList.e026_IronShield:
                {
                    this.setUp_IronShield();
                    break;
                }
            case eItemList.e027_BodyArmor:
                {
                    this.setUp_BodyArmor();
                    break;
                }
            case eItemList.e028_POfPain:
                {
                    this.setUp_POfPain();
                    break;
                }
            case eItemList.e029_POfFire:
                {
                    this.setUp_POfFire();
                    break;
                }
            case eItemList.e030_SwordOfSwishes:
                {
                    this.setUp_SwordOfSwishes();
                    break;
                }
            case eItemList.e031_EpeeOfDismay:
                {
                    this.setUp_EpeeOfDismay();
                    break;
                }
            case eItemList.e032_MacefMisfortune:
                {
                    this.setUp_MacefMisfortune();
                    break;
                }
            case eItemList.e033_StudlyStaff:
                {
                    this.setUp_StudlyStaff();
                    break;
                }
            case eItemList.e034_SlayerOfDragons:
                {
                    this.setUp_SlayerOfDragons();
                    break;
                }
            case eItemList.e035_HelmOfHardiness:
                {
                    this.setUp_HelmOfHardiness();
                    break;
                }
            case eItemList.e036_RottenLeather:
                {
                    this.setUp_RottenLeather();
                    break;
                }
            case eItemList.e037_CorrodedChain:
                {
                    this.setUp_CorrodedChain();
                    break;
                }
            case eItemList.e038_BrokenBPlate:
                {
                    this.setUp_BrokenBPlate();
                    break;
                }
            case eItemList.e039_ScrewyShield:
                {
                    this.setUp_ScrewyShield();
                    break;
                }
            case eItemList.e040_RingOfJewels:
                {
                    this.setUp_RingOfJewels();
                    break;
                }
            case eItemList.e041_POfAgony:
                {
                    this.setUp_POfAgony();
                    break;
                }
            case eItemList.e042_POfGlass:
                {
                    this.setUp_POfGlass();
                    break;
                }
            case eItemList.e043_SwordOfSlashing:
                {
                    this.setUp_SwordOfSlashing();
                    break;
                }
            case eItemList.e044_EpeeOfExcellence:
                {
                    this.setUp_EpeeOfExcellence();
                    break;
                }
            case eItemList.e045_MaceOfPower:
                {
                    this.setUp_MaceOfPower();
                    break;
                }
            case eItemList.e046_POfBrightness:
                {
                    this.setUp_POfBrightness();
                    break;
                }
            case eItemList.e047_POfDarkness:
                {
                    this.setUp_POfDarkness();
                    break;
                }
            case eItemList.e048_GlovesOfCopper:
                {
                    this.setUp_GlovesOfCopper();
                    break;
                }
            case eItemList.e049_TreatedLeather:
                {
                    this.setUp_TreatedLeather();
                    break;
                }
            case eItemList.e050_ElevenChain:
                {
                    this.setUp_ElevenChain();
                    break;
                }
            case eItemList.e051_1stClassPlate:
                {
                    this.setUp_1stClassPlate();
                    break;
                }
            case eItemList.e052_ShieldOfSupport:
                {
                    this.setUp_ShieldOfSupport();
                    break;
                }
            case eItemList.e053_HelmOfEvil:
                {
                    this.setUp_HelmOfEvil();
                    break;
                }
            case eItemList.e054_POfHealing:
                {
                    this.setUp_POfHealing();
                    break;
                }
            case eItemList.e055_RingOfShielding:
                {
                    this.setUp_RingOfShielding();
                    break;
                }
            case eItemList.e056_Wereslayer:
                {
                    this.setUp_Wereslayer();
                    break;
                }
            case eItemList.e057_MasherOfMages:
                {
                    this.setUp_MasherOfMages();
                    break;
                }
            case eItemList.e058_MaceOfSnakes:
                {
                    this.setUp_MaceOfSnakes();
                    break;
                }
            case eItemList.e059_RodOfSilence:
                {
                    this.setUp_RodOfSilence();
                    break;
                }
            case eItemList.e060_BladeCusinart:
                {
                    this.setUp_BladeCusinart();
                    break;
                }
            case eItemList.e061_RingOfRigidity:
                {
                    this.setUp_RingOfRigidity();
                    break;
                }
            case eItemList.e062_RodOfFlame:
                {
                    this.setUp_RodOfFlame();
                    break;
                }
            case eItemList.e063_ChainOfEvil:
                {
                    this.setUp_ChainOfEvil();
                    break;
                }
            case eItemList.e064_NeutralPlate:
                {
                    this.setUp_NeutralPlate();
                    break;
                }
            case eItemList.e065_ShieldOfEvil:
                {
                    this.setUp_ShieldOfEvil();
                    break;
                }
            case eItemList.e066_RingOfSuffocation:
                {
                    this.setUp_RingOfSuffocation();
                    break;
                }
            case eItemList.e067_RingOfMovement:
                {
                    this.setUp_RingOfMovement();
                    break;
                }
            case eItemList.e068_POfAffliction:
                {
                    this.setUp_POfAffliction();
                    break;
                }
            case eItemList.e069_EpeeOfSisaster:
                {
                    this.setUp_EpeeOfSisaster();
                    break;
                }
            case eItemList.e070_DaggerOfSlicing:
                {
                    this.setUp_DaggerOfSlicing();
                    break;
                }
            case eItemList.e071_MorbidMace:
                {
                    this.setUp_MorbidMace();
                    break;
                }
            case eItemList.e072_BentStaff:
                {
                    this.setUp_BentStaff();
                    break;
                }
            case eItemList.e073_DaggerOfSpeed:
                {
                    this.setUp_DaggerOfSpeed();
                    break;
                }
            case eItemList.e074_RobeOfCurses:
                {
                    this.setUp_RobeOfCurses();
                    break;
                }
            case eItemList.e075_LeatherOfLoss:
                {
                    this.setUp_LeatherOfLoss();
                    break;
                }
            case eItemList.e076_ChainOfCurses:
                {
                    this.setUp_ChainOfCurses();
                    break;
                }
            case eItemList.e077_BPlateOfFiends:
                {
                    this.setUp_BPlateOfFiends();
                    break;
                }
            case eItemList.e078_ShieldOfNothing:
                {
                    this.setUp_ShieldOfNothing();
                    break;
                }
            case eItemList.e079_HelmOfHangovers:
                {
                    this.setUp_HelmOfHangovers();
                    break;
                }
            case eItemList.e080_BPlateOfBoons:
                {
                    this.setUp_BPlateOfBoons();
                    break;
                }
            case eItemList.e081_GlovesOfSilver:
                {
                    this.setUp_GlovesOfSilver();
                    break;
                }
            case eItemList.e082_SaberOfEvil:
                {
                    this.setUp_SaberOfEvil();
                    break;
                }
            case eItemList.e083_SoulSlayer:
                {
                    this.setUp_SoulSlayer();
                    break;
                }
            case eItemList.e084_DaggerOfThieves:
                {
                    this.setUp_DaggerOfThieves();
                    break;
                }
            case eItemList.e085_ArmorOfHeroes:
                {
                    this.setUp_ArmorOfHeroes();
                    break;
                }
            case eItemList.e086_ArmorOfLords:
                {
                    this.setUp_ArmorOfLords();
                    break;
                }
            case eItemList.e087_MuramasaBlade:
                {
                    this.setUp_MuramasaBlade();
                    break;
                }
            case eItemList.e088_Shuriken:
                {
                    this.setUp_Shuriken();
                    break;
                }
            case eItemList.e089_ArmorOfFreon:
                {
                    this.setUp_ArmorOfFreon();
                    break;
                }
            case eItemList.e090_ArmorOfEvil:
                {
                    this.setUp_ArmorOfEvil();
                    break;
                }
            case eItemList.e091_ShieldOfDefense:
                {
                    this.setUp_ShieldOfDefense();
                    break;
                }
            // From here to the end of the switch, the setters build accessory-type items priced
            // 10, with no initial stock and no equip classes.
            case eItemList.e092_keyOf2F:
                {
                    this.setUp_keyOf2F();
                    break;
                }
            case eItemList.e093_keyOfCupper:
                {
                    this.setUp_keyOfCupper();
                    break;
                }
            case eItemList.e094_keyOfSilver:
                {
                    this.setUp_keyOfSilver();
                    break;
                }
            case eItemList.e095_keyOfGold:
                {
                    this.setUp_keyOfGold();
                    break;
                }
            case eItemList.e096_keyOf3F:
                {
                    this.setUp_keyOf3F();
                    break;
                }
            case eItemList.e097_Item3:
                {
                    this.setUp_Item3();
                    break;
                }
            case eItemList.e098_Item4:
                {
                    this.setUp_Item4();
                    break;
                }
            case eItemList.e099_keyOf4F:
                {
                    this.setUp_keyOf4F();
                    break;
                }
            case eItemList.e100_keyOf5F:
                {
                    this.setUp_keyOf5F();
                    break;
                }
            case eItemList.e101_keyOfCrystal:
                {
                    this.setUp_keyOfCrystal();
                    break;
                }
            case eItemList.e102_CubeOfWhite:
                {
                    this.setUp_CubeOfWhite();
                    break;
                }
            case eItemList.e103_FakeJewel:
                {
                    this.setUp_FakeJewel();
                    break;
                }
            case eItemList.e104_GenuineJewel:
                {
                    this.setUp_GenuineJewel();
                    break;
                }
        }


        // Runs after the switch so it copies the value the setter chose: 255 for setUp_LongSword,
        // 0 for setUp_SwordOfSlicing, 256 for setUp_StudlyStaff, and setUp_Init's 0 for an
        // unlisted value.
        this.sav_ShopStockNow = this.ShopStockInit;
    }

    /// <summary>
    /// Puts every item field back to a neutral value before a setter runs. It is the only place
    /// ShopStockMax and critF are assigned, and it does not touch al_oMt, al_sMt or
    /// sav_ShopStockNow.
    /// </summary>
    private void setUp_Init()
    {
        this.name = string.Empty;
        this.nameUnKnown = string.Empty;
        this.eitA = eItemTypeA.e000_Err;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 0;
        this.ShopStockInit = 0;
        // 256 here and nowhere else, so all items share the same cap.
        this.ShopStockMax = 256;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.curse = false;
        this.critF = false;
        this.ecs = eChaSect.e000_No;
        // Clears all eight flags. The other set_EquipClass_* helpers depend on this because they
        // only set flags to true.
        this.set_EquipClass_NoOne();
        // Default that most magic setters restate. Only three setters lower it to 64.
        this.break256 = 256;
        // A default key of PLv1 and 0 gives get_mC1 a defined pair even for items that are not
        // e010_useMagic.
        this.emmp = eMagicMPenum.PLv1;
        this.magic2 = 0;
    }

    /// <summary>
    /// Blank item with empty names and zero values, typed e005_Accessory. It restates several
    /// setUp_Init values, which changes nothing since setUp_Init has just run.
    /// </summary>
    private void setUp_No()
    {
        this.name = string.Empty;
        this.nameUnKnown = string.Empty;

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 0;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();

    }

    /// <summary>
    /// Same numbers, types and flags as setUp_No; only the two names are filled in.
    /// </summary>
    private void setUp_BrokenItem()
    {
        this.name = "がらくた";
        this.nameUnKnown = "？がらくた";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 0;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Basic long sword: dice fields 1 and 8, gold 25, initial stock 255, St 4. damageAddNum is not
    /// assigned and stays 0 from setUp_Init.
    /// </summary>
    private void setUp_LongSword()
    {
        this.name = "どうのつるぎ";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.gold = 25;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 4;
        this.At = 0;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// Dice fields 1 and 6, gold 15, stock 255, St 3. The short-sword helper adds Thief to the
    /// long-sword classes.
    /// </summary>
    private void setUp_ShortSword()
    {
        this.name = "どうのたんけん";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.gold = 15;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 3;
        this.At = 0;
        this.set_EquipClass_SSword();
    }

    /// <summary>
    /// Dice fields 2 and 3, gold 30, St 2. The mace helper admits Priest and Bishop but not Mage or
    /// Thief.
    /// </summary>
    private void setUp_AnointedMace()
    {
        this.name = "どうのメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 2;
        this.damageDiceSurface = 3;
        this.gold = 30;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 2;
        this.At = 0;
        this.set_EquipClass_Mace();
    }

    /// <summary>
    /// Dice fields 1 and 7, gold 150, St 3. The flail helper drops Bishop compared with the mace
    /// helper.
    /// </summary>
    private void setUp_AnointedFlail()
    {
        this.name = "どうのフレイル";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 7;
        this.gold = 150;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 3;
        this.At = 0;
        this.set_EquipClass_Flail();
    }

    /// <summary>
    /// Dice fields 1 and 5, gold 10, St 0. The staff helper opens it to all eight classes.
    /// </summary>
    private void setUp_Staff()
    {
        this.name = "どうのつえ";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 5;
        this.gold = 10;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Staff();
    }

    /// <summary>
    /// Dice fields 1 and 4, gold 5, the cheapest weapon here, St 1. The dagger helper includes Mage
    /// but not Priest or Bishop.
    /// </summary>
    private void setUp_Dagger()
    {
        this.name = "どうのナイフ";
        this.nameUnKnown = "？ないふ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 4;
        this.gold = 5;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 1;
        this.At = 0;
        this.set_EquipClass_Dagger();
    }

    /// <summary>
    /// Shield with Ac -2 and gold 20, open to every class except Mage.
    /// </summary>
    private void setUp_SmallShield()
    {
        this.name = "かわのたて";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 20;
        this.ShopStockInit = 255;
        this.Ac = -2;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_SShield();
    }

    /// <summary>
    /// Ac -3 and gold 40. Only five classes, so Thief and Bishop lose access compared with
    /// setUp_SmallShield.
    /// </summary>
    private void setUp_LargeShield()
    {
        this.name = "おおきなたて";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 40;
        this.ShopStockInit = 255;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LShield();
    }

    /// <summary>
    /// Armor with Ac -1 and gold 15, open to all eight classes.
    /// </summary>
    private void setUp_Robes()
    {
        this.name = "ぼうけんしゃのふく";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 15;
        this.ShopStockInit = 255;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Robes();
    }

    /// <summary>
    /// Ac -2, gold 50, all classes but Mage.
    /// </summary>
    private void setUp_LeatherArmor()
    {
        this.name = "かわのふく";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 50;
        this.ShopStockInit = 255;
        this.Ac = -2;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LeatherArmor();
    }

    /// <summary>
    /// Ac -3, gold 90, five classes.
    /// </summary>
    private void setUp_ChainMail()
    {
        this.name = "どうの鎖かたびら";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 90;
        this.ShopStockInit = 255;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
    }

    /// <summary>
    /// Ac -4, gold 200, same five classes as chain mail.
    /// </summary>
    private void setUp_BreastPlate()
    {
        this.name = "どうのむねあて";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 200;
        this.ShopStockInit = 255;
        this.Ac = -4;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
    }

    /// <summary>
    /// Ac -5, gold 750, only four classes.
    /// </summary>
    private void setUp_PlateMail()
    {
        this.name = "どうのよろい";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 750;
        this.ShopStockInit = 255;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_PlateMail();
    }

    /// <summary>
    /// e004_Helmet with Ac -1 and gold 100, four classes.
    /// </summary>
    private void setUp_Helm()
    {
        this.name = "どうのかぶと";
        this.nameUnKnown = "？かぶと";

        this.eitA = eItemTypeA.e004_Helmet;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 100;
        this.ShopStockInit = 255;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Helm();
    }

    /// <summary>
    /// First magic book: e010_useMagic with e000_Err sub-type, gold 500, stock 255, no equip
    /// classes. damageAddNum is never assigned here, so setUp_Init's 0 stands.
    /// </summary>
    private void setUp_POfCuring()
    {
        this.name = "回復の法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 500;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        // Restates the setUp_Init defaults 256, PLv1 and 0, so this book's key is the same pair
        // that items without magic also hold.
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv1;
        this.magic2 = 0;
    }

    /// <summary>
    /// Gold 300, stock 255, key PLv3 with magic2 2.
    /// </summary>
    private void setUp_POfNeutralizing()
    {
        this.name = "敵識別の法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 300;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv3;
        this.magic2 = 2;
    }

    /// <summary>
    /// Adds damageAddNum 1 to setUp_LongSword's dice fields 1 and 8, with St 5 and At 2. Gold is
    /// 10000 and initial stock 0, so sav_ShopStockNow starts at 0.
    /// </summary>
    private void setUp_SwordOfSlicing()
    {
        this.name = "てつのつるぎ";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.damageAddNum = 1;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 5;
        this.At = 2;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// Dice fields 1 and 6 plus damageAddNum 1, gold 15000. Initial stock 2, so sav_ShopStockNow
    /// starts at 2.
    /// </summary>
    private void setUp_BladeOfBiting()
    {
        this.name = "てつのたんけん";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 1;
        this.gold = 15000;
        this.ShopStockInit = 2;
        this.Ac = 0;
        this.St = 4;
        this.At = 2;
        this.set_EquipClass_SSword();
    }

    /// <summary>
    /// Dice fields 2 and 4 plus 1, gold 12500, stock 0, St 3, At 2, mace classes.
    /// </summary>
    private void setUp_MaceOfPounding()
    {
        this.name = "てつのメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 2;
        this.damageDiceSurface = 4;
        this.damageAddNum = 1;
        this.gold = 12500;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 3;
        this.At = 2;
        this.set_EquipClass_Mace();
    }

    /// <summary>
    /// Dice fields 1 and 6 plus 1, St 1, At 0, gold 3000, stock 1. The staff helper opens it to all
    /// classes.
    /// </summary>
    private void setUp_RodOfIron()
    {
        this.name = "てつのつえ";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 1;
        this.gold = 3000;
        this.ShopStockInit = 1;
        this.Ac = 0;
        this.St = 1;
        this.At = 0;
        this.set_EquipClass_Staff();
    }

    /// <summary>
    /// Gold 500, stock 1, key MLv1 with magic2 2, an M level unlike the P-level books before it.
    /// </summary>
    private void setUp_POfSleep()
    {
        this.name = "睡魔の魔術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 500;
        this.ShopStockInit = 1;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.MLv1;
        this.magic2 = 2;
    }

    /// <summary>
    /// Ac -3 with the leather-armor classes, gold 1500, stock 255.
    /// </summary>
    private void setUp_PaddedLeather()
    {
        this.name = "うろこのふく";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 255;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LeatherArmor();

    }

    /// <summary>
    /// Ac -4 with the chain-mail classes, gold 1500, stock 255.
    /// </summary>
    private void setUp_ShinyChain()
    {
        this.name = "てつの鎖かたびら";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 255;
        this.Ac = -4;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
    }

    /// <summary>
    /// Ac -6 with the four plate-mail classes, gold 1500, stock 1.
    /// </summary>
    private void setUp_SturdyPlate()
    {
        this.name = "てつのよろい";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 1;
        this.Ac = -6;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_PlateMail();
    }

    /// <summary>
    /// Shield with Ac -4 using set_EquipClass_Shield2 (six classes), gold 1500, stock 255.
    /// </summary>
    private void setUp_IronShield()
    {
        this.name = "どうのたて";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 255;
        this.Ac = -4;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
    }

    /// <summary>
    /// Ac -5 with the breast-plate classes, gold 1500, stock 255.
    /// </summary>
    private void setUp_BodyArmor()
    {
        this.name = "てつのむねあて";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 255;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
    }

    /// <summary>
    /// Gold 500, stock 255, key PLv1 and 1. setUp_POfAgony stores the same pair, so both resolve to
    /// the same magicCore1 through get_mC1.
    /// </summary>
    private void setUp_POfPain()
    {
        this.name = "衝撃の法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 500;
        this.ShopStockInit = 255;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv1;
        this.magic2 = 1;
    }

    /// <summary>
    /// Gold 500 and stock 25, the only 25 in this file, key MLv1 and 0.
    /// </summary>
    private void setUp_POfFire()
    {
        this.name = "火の魔術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 500;
        this.ShopStockInit = 25;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.MLv1;
        this.magic2 = 0;
    }

    /// <summary>
    /// Same dice fields as setUp_LongSword with St -1, gold 1000, stock 0.
    /// </summary>
    private void setUp_SwordOfSwishes()
    {
        this.name = "ワイードソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.damageAddNum = 0;
        this.gold = 1000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = -1;
        this.At = 0;
        this.set_EquipClass_LSword();
        // Set after the helper. The order does not matter here because the helpers touch only
        // equip flags.
        this.curse = true;
    }

    /// <summary>
    /// Dice fields 1 and 6, St -1, At 1, stock 2, cursed, short-sword classes.
    /// </summary>
    private void setUp_EpeeOfDismay()
    {
        this.name = "ブリングSソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 0;
        this.gold = 1000;
        this.ShopStockInit = 2;
        this.Ac = 0;
        this.St = -1;
        this.At = 1;
        this.set_EquipClass_SSword();
        this.curse = true;
    }

    /// <summary>
    /// Same dice fields as setUp_AnointedMace (2 and 3), with St -1, At 1 and the curse.
    /// </summary>
    private void setUp_MacefMisfortune()
    {
        this.name = "ボギッドメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 2;
        this.damageDiceSurface = 3;
        this.damageAddNum = 0;
        this.gold = 1000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = -1;
        this.At = 1;
        this.set_EquipClass_Mace();
        this.curse = true;
    }

    /// <summary>
    /// Dice fields 1 and 4 plus damageAddNum 2, St 2, At 1, gold 2500. Initial stock 256 equals
    /// ShopStockMax.
    /// </summary>
    private void setUp_StudlyStaff()
    {
        this.name = "はがねの杖";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 4;
        this.damageAddNum = 2;
        this.gold = 2500;
        this.ShopStockInit = 256;
        this.Ac = 0;
        this.St = 2;
        this.At = 1;
        this.set_EquipClass_Staff();
    }

    /// <summary>
    /// Dice fields 1 and 10 plus 1, St 1, At 1, gold 10000, stock 0, long-sword classes.
    /// </summary>
    private void setUp_SlayerOfDragons()
    {
        this.name = "ドラゴンスレイヤー";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 10;
        this.damageAddNum = 1;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 1;
        this.At = 1;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// e004_Helmet with Ac -5, gold 3000, stock 0, helm classes.
    /// </summary>
    private void setUp_HelmOfHardiness()
    {
        this.name = "てつのかぶと";
        this.nameUnKnown = "？かぶと";

        this.eitA = eItemTypeA.e004_Helmet;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 3000;
        this.ShopStockInit = 0;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Helm();
    }

    /// <summary>
    /// Cursed armor with Ac -1, gold 1500, stock 0.
    /// </summary>
    private void setUp_RottenLeather()
    {
        this.name = "ガルドクロス";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 0;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LeatherArmor();
        // Must follow set_EquipClass_LeatherArmor; if it ran first, the helper would switch Nin
        // back on. The result is six classes: Fig, Pri, Thi, Bis, Sam and Lrd.
        this.equipClass_Nin = false;
        this.curse = true;
    }

    /// <summary>
    /// Cursed chain mail with Ac -2. The five chain-mail classes are left unchanged.
    /// </summary>
    private void setUp_CorrodedChain()
    {
        this.name = "セオルチェインメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 0;
        this.Ac = -2;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
        this.curse = true;
    }

    /// <summary>
    /// Cursed breast plate with Ac -3.
    /// </summary>
    private void setUp_BrokenBPlate()
    {
        this.name = "ラドラプレート";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 0;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
        this.curse = true;
    }

    /// <summary>
    /// Cursed shield with a positive Ac of 1, gold 1500.
    /// </summary>
    private void setUp_ScrewyShield()
    {
        this.name = "ギースシールド";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 0;
        this.Ac = 1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
        // Placed after set_EquipClass_Shield2 for the same reason as in setUp_RottenLeather. It
        // leaves Fig, Pri, Thi, Sam and Lrd.
        this.equipClass_Nin = false;
        this.curse = true;
    }

    /// <summary>
    /// e005_Accessory with Ac -1 that every class may equip, gold 5000.
    /// </summary>
    private void setUp_RingOfJewels()
    {
        this.name = "三角板";
        this.nameUnKnown = "？そうしょく";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 5000;
        this.ShopStockInit = 0;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_All();
    }

    /// <summary>
    /// Gold 500, stock 0, key PLv1 and 1.
    /// </summary>
    private void setUp_POfAgony()
    {
        this.name = "ドマの法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 500;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv1;
        this.magic2 = 1;
    }

    /// <summary>
    /// Gold 1500, stock 1, key MLv2 and 1.
    /// </summary>
    private void setUp_POfGlass()
    {
        this.name = "ラフェールの魔術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1500;
        this.ShopStockInit = 1;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.MLv2;
        this.magic2 = 1;
    }

    /// <summary>
    /// Dice fields 1 and 10 plus damageAddNum 2, St 6, At 3, gold 4000.
    /// </summary>
    private void setUp_SwordOfSlashing()
    {
        this.name = "はがねのつるぎ";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 10;
        this.damageAddNum = 2;
        this.gold = 4000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 6;
        this.At = 3;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// Dice fields 1 and 6 plus 2, St 5, At 3, short-sword classes.
    /// </summary>
    private void setUp_EpeeOfExcellence()
    {
        this.name = "はがねのたんけん";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 2;
        this.gold = 4000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 5;
        this.At = 3;
        this.set_EquipClass_SSword();
    }

    /// <summary>
    /// Dice fields 1 and 8 plus 2, St 4, At 2, mace classes.
    /// </summary>
    private void setUp_MaceOfPower()
    {
        this.name = "はがねのメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.damageAddNum = 2;
        this.gold = 4000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 4;
        this.At = 2;
        this.set_EquipClass_Mace();
    }

    /// <summary>
    /// Gold 2500, stock 0, key PLv3 and 0. damageAddNum is not assigned and keeps 0.
    /// </summary>
    private void setUp_POfBrightness()
    {
        this.name = "照明の法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.gold = 2500;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv3;
        this.magic2 = 0;
    }

    /// <summary>
    /// Gold 2500, key MLv2 and 0, differing from setUp_POfGlass only in magic2.
    /// </summary>
    private void setUp_POfDarkness()
    {
        this.name = "ルイドの魔術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 2500;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.MLv2;
        this.magic2 = 0;
    }

    /// <summary>
    /// e005_Accessory with Ac -1, limited to the four glove classes, gold 6000, initial stock 256.
    /// It stores e000_Err in eitB.
    /// </summary>
    private void setUp_GlovesOfCopper()
    {
        this.name = "どうのこて";
        this.nameUnKnown = "？こて";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 6000;
        this.ShopStockInit = 256;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Gloves();
    }

    /// <summary>
    /// Ac -4, gold 6000, stock 0, leather-armor classes.
    /// </summary>
    private void setUp_TreatedLeather()
    {
        this.name = "じょうしつなふく";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 6000;
        this.ShopStockInit = 0;
        this.Ac = -4;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LeatherArmor();
    }

    /// <summary>
    /// Ac -5, gold 6000, chain-mail classes.
    /// </summary>
    private void setUp_ElevenChain()
    {
        this.name = "はがねの鎖かたびら";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 6000;
        this.ShopStockInit = 0;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
    }

    /// <summary>
    /// Ac -7, gold 6000, the four plate-mail classes.
    /// </summary>
    private void setUp_1stClassPlate()
    {
        this.name = "はがねのよろい";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 6000;
        this.ShopStockInit = 0;
        this.Ac = -7;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_PlateMail();
    }

    /// <summary>
    /// Shield with Ac -5, gold 7000, six shield classes.
    /// </summary>
    private void setUp_ShieldOfSupport()
    {
        this.name = "クルドシールド";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 7000;
        this.ShopStockInit = 0;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
    }

    /// <summary>
    /// e004_Helmet with Ac -3 and ecs e003_E, gold 8000.
    /// </summary>
    private void setUp_HelmOfEvil()
    {
        this.name = "ルズレスヘルム";
        this.nameUnKnown = "？かぶと";

        this.eitA = eItemTypeA.e004_Helmet;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Helm();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Gold 5000, key PLv4 and 0.
    /// </summary>
    private void setUp_POfHealing()
    {
        this.name = "ラマレルの法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 5000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv4;
        this.magic2 = 0;
    }

    /// <summary>
    /// e010_useMagic item with gold 10000 and key PLv4 and 3.
    /// </summary>
    private void setUp_RingOfShielding()
    {
        this.name = "パーラの法術結晶";
        this.nameUnKnown = "？けっしょう";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        // 64 here, where the books store 256.
        this.break256 = 64;
        this.emmp = eMagicMPenum.PLv4;
        this.magic2 = 3;
    }

    /// <summary>
    /// Dice fields 1 and 10 plus 2, St 5, At 2, gold 10000.
    /// </summary>
    private void setUp_Wereslayer()
    {
        this.name = "ワースレイヤー";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 10;
        this.damageAddNum = 2;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 5;
        this.At = 2;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// Dice fields 1 and 6 plus 1, St 5, At 2, short-sword classes.
    /// </summary>
    private void setUp_MasherOfMages()
    {
        this.name = "メイジマッシャー";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 1;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 5;
        this.At = 2;
        this.set_EquipClass_SSword();
    }

    /// <summary>
    /// Dice fields 1 and 8 with damageAddNum 0, St 3, At 2, mace classes.
    /// </summary>
    private void setUp_MaceOfSnakes()
    {
        this.name = "ブラークメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.damageAddNum = 0;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 3;
        this.At = 2;
        this.set_EquipClass_Mace();
    }

    /// <summary>
    /// Dice fields 1 and 5 plus 1, St 1, At 1, gold 15000, open to all classes.
    /// </summary>
    private void setUp_RodOfSilence()
    {
        this.name = "ラディナロッド";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 5;
        this.damageAddNum = 1;
        this.gold = 15000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 1;
        this.At = 1;
        this.set_EquipClass_Staff();
    }

    /// <summary>
    /// Low dice fields (1 and 3) but damageAddNum 9, with St 6, At 4 and gold 15000.
    /// </summary>
    private void setUp_BladeCusinart()
    {
        this.name = "ヴィディッドソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 3;
        this.damageAddNum = 9;
        this.gold = 15000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 6;
        this.At = 4;
        this.set_EquipClass_LSword();
    }

    /// <summary>
    /// Gold 15000, break256 64, key PLv2 and 2.
    /// </summary>
    private void setUp_RingOfRigidity()
    {
        this.name = "イルマの法術結晶";
        this.nameUnKnown = "？けっしょう";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 15000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 64;
        this.emmp = eMagicMPenum.PLv2;
        this.magic2 = 2;
    }

    /// <summary>
    /// The highest-priced magic item at gold 25000, with break256 64 and key MLv3 and 0.
    /// </summary>
    private void setUp_RodOfFlame()
    {
        this.name = "ラディルの魔術結晶";
        this.nameUnKnown = "？けっしょう";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 25000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 64;
        this.emmp = eMagicMPenum.MLv3;
        this.magic2 = 0;
    }

    /// <summary>
    /// Chain mail with Ac -5 and ecs e003_E, gold 8000.
    /// </summary>
    private void setUp_ChainOfEvil()
    {
        this.name = "ルズレスチェインメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Ac -7 with the breast-plate classes, and ecs e002_N, the only e002_N in this file.
    /// </summary>
    private void setUp_NeutralPlate()
    {
        this.name = "ニュートラルメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = -7;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
        this.ecs = eChaSect.e002_N;
    }

    /// <summary>
    /// Shield with Ac -5, gold 25000, ecs e003_E.
    /// </summary>
    private void setUp_ShieldOfEvil()
    {
        this.name = "ルズレスシールド";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 25000;
        this.ShopStockInit = 0;
        this.Ac = -5;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// e005_Accessory giving St 1, open to all classes, gold 20000.
    /// </summary>
    private void setUp_RingOfSuffocation()
    {
        this.name = "とがったいし";
        this.nameUnKnown = "？そうしょく";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 20000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 1;
        this.At = 0;
        this.set_EquipClass_All();
    }

    /// <summary>
    /// Stored as e004_Helmet with Ac -2 and all eight classes, gold 25000.
    /// </summary>
    private void setUp_RingOfMovement()
    {
        this.name = "ディードリング";
        this.nameUnKnown = "？わっか";

        this.eitA = eItemTypeA.e004_Helmet;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 25000;
        this.ShopStockInit = 0;
        this.Ac = -2;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_All();
    }

    /// <summary>
    /// Gold 8000, key PLv4 and 1.
    /// </summary>
    private void setUp_POfAffliction()
    {
        this.name = "ラドマの法術書";
        this.nameUnKnown = "？まきもの";

        this.eitA = eItemTypeA.e010_useMagic;
        this.eitB = eItemTypeB.e000_Err;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
        this.break256 = 256;
        this.emmp = eMagicMPenum.PLv4;
        this.magic2 = 1;
    }

    /// <summary>
    /// Dice fields 1 and 6, St 1, At 1, cursed, short-sword classes.
    /// </summary>
    private void setUp_EpeeOfSisaster()
    {
        this.name = "ダガナスSソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 1;
        this.At = 1;
        this.set_EquipClass_SSword();
        this.curse = true;
    }

    /// <summary>
    /// Dice fields 1 and 4 plus 2, St 3, At 2. The dagger classes include Mage.
    /// </summary>
    private void setUp_DaggerOfSlicing()
    {
        this.name = "はがねのナイフ";
        this.nameUnKnown = "？ないふ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 4;
        this.damageAddNum = 2;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 3;
        this.At = 2;
        this.set_EquipClass_Dagger();
    }

    /// <summary>
    /// Dice fields 1 and 8 with St 0 and At 0, cursed, mace classes.
    /// </summary>
    private void setUp_MorbidMace()
    {
        this.name = "ファジルメイス";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 8;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Mace();
        this.curse = true;
    }

    /// <summary>
    /// Dice fields 1 and 4, St -2, At 1, cursed, open to all classes.
    /// </summary>
    private void setUp_BentStaff()
    {
        this.name = "クァッドロッド";
        this.nameUnKnown = "？つえ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 4;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = -2;
        this.At = 1;
        this.set_EquipClass_Staff();
        this.curse = true;
    }

    /// <summary>
    /// Dice fields 1 and 4, Ac 3, St -1, At 7, gold 30000, not cursed.
    /// </summary>
    private void setUp_DaggerOfSpeed()
    {
        this.name = "シュワルナイフ";
        this.nameUnKnown = "？ないふ";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 4;
        this.damageAddNum = 0;
        this.gold = 30000;
        this.ShopStockInit = 0;
        this.Ac = 3;
        this.St = -1;
        this.At = 7;
        // Resets before the two overrides, so the outcome is exactly Mag and Nin whatever the
        // flags held. setUp_Init already left them false, so the reset does not change the result
        // here.
        this.set_EquipClass_NoOne();
        this.equipClass_Mag = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Ac 2 and St -2, cursed, all eight classes.
    /// </summary>
    private void setUp_RobeOfCurses()
    {
        this.name = "フォルズローブ";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 2;
        this.St = -2;
        this.At = 0;
        this.set_EquipClass_Robes();
        this.curse = true;
    }

    /// <summary>
    /// Cursed leather armor with Ac 0 and no other stat, gold 8000.
    /// </summary>
    private void setUp_LeatherOfLoss()
    {
        this.name = "ヴァラムクロス";
        this.nameUnKnown = "？ふく";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_LeatherArmor();
        this.curse = true;
    }

    /// <summary>
    /// Cursed chain mail with Ac -1.
    /// </summary>
    private void setUp_ChainOfCurses()
    {
        this.name = "ジストチェインメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = -1;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_ChainMail();
        this.curse = true;
    }

    /// <summary>
    /// Cursed breast plate with Ac -2, gold 8000.
    /// </summary>
    private void setUp_BPlateOfFiends()
    {
        this.name = "ぺドラプレート";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = -2;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
        this.curse = true;
    }

    /// <summary>
    /// Cursed shield with every stat at 0.
    /// </summary>
    private void setUp_ShieldOfNothing()
    {
        this.name = "ブールシールド";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 8000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
        this.curse = true;
    }

    /// <summary>
    /// Cursed helmet with Ac 2, St -2 and gold 50000.
    /// </summary>
    private void setUp_HelmOfHangovers()
    {
        this.name = "アルムヘルム";
        this.nameUnKnown = "？かぶと";

        this.eitA = eItemTypeA.e004_Helmet;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 50000;
        this.ShopStockInit = 0;
        this.Ac = 2;
        this.St = -2;
        this.At = 0;
        this.set_EquipClass_Helm();
        this.curse = true;
    }

    /// <summary>
    /// Ac -6, gold 10000, breast-plate classes.
    /// </summary>
    private void setUp_BPlateOfBoons()
    {
        this.name = "はがねのむねあて";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10000;
        this.ShopStockInit = 0;
        this.Ac = -6;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
    }

    /// <summary>
    /// e005_Accessory with Ac -3 and gold 60000, four glove classes. Unlike setUp_GlovesOfCopper,
    /// it stores e001_sword in eitB.
    /// </summary>
    private void setUp_GlovesOfSilver()
    {
        this.name = "てつのこて";
        this.nameUnKnown = "？こて";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 60000;
        this.ShopStockInit = 0;
        this.Ac = -3;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Gloves();
    }

    /// <summary>
    /// Dice fields 1 and 10 plus damageAddNum 3, St 7, At 4, gold 50000, ecs e003_E.
    /// </summary>
    private void setUp_SaberOfEvil()
    {
        this.name = "ルズレスソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 10;
        this.damageAddNum = 3;
        this.gold = 50000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 7;
        this.At = 4;
        this.set_EquipClass_LSword();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Dice fields 1 and 6, St 6, At 4, ecs e003_E, short-sword classes.
    /// </summary>
    private void setUp_SoulSlayer()
    {
        this.name = "ルズレスSソード";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 0;
        this.gold = 50000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 6;
        this.At = 4;
        this.set_EquipClass_SSword();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Dice fields 1 and 6 plus damageAddNum 5, St 5, At 4.
    /// </summary>
    private void setUp_DaggerOfThieves()
    {
        this.name = "忍者刀";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 6;
        this.damageAddNum = 5;
        this.gold = 50000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 5;
        this.At = 4;
        // The reset runs first so only the two flags set below end up true: Thief and Ninjya.
        this.set_EquipClass_NoOne();
        this.equipClass_Thi = true;
        this.equipClass_Nin = true;
    }

    /// <summary>
    /// Ac -7, gold 100000, breast-plate classes.
    /// </summary>
    private void setUp_ArmorOfHeroes()
    {
        this.name = "ランドプレート";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 100000;
        this.ShopStockInit = 0;
        this.Ac = -7;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
    }

    /// <summary>
    /// The lowest Ac in this file, -10, with gold 1000000.
    /// </summary>
    private void setUp_ArmorOfLords()
    {
        this.name = "オービスメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 1000000;
        this.ShopStockInit = 0;
        this.Ac = -10;
        this.St = 0;
        this.At = 0;
        // Only Lord remains equippable after the reset.
        this.set_EquipClass_NoOne();
        this.equipClass_Lrd = true;
    }

    /// <summary>
    /// The largest damageDiceNum here, 10, with surface 6, St 8, At 3 and gold 1000000.
    /// </summary>
    private void setUp_MuramasaBlade()
    {
        this.name = "時雨";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 10;
        this.damageDiceSurface = 6;
        this.damageAddNum = 0;
        this.gold = 1000000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 8;
        this.At = 3;
        // Leaves Samurai as the only class that gets true from get_EquipClass.
        this.set_EquipClass_NoOne();
        this.equipClass_Sam = true;
    }

    /// <summary>
    /// Dice fields 1 and 5 plus damageAddNum 10, St 7, At 3, gold 50000.
    /// </summary>
    private void setUp_Shuriken()
    {
        this.name = "吹雪";
        this.nameUnKnown = "？けん";

        this.eitA = eItemTypeA.e001_Weapon;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 1;
        this.damageDiceSurface = 5;
        this.damageAddNum = 10;
        this.gold = 50000;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 7;
        this.At = 3;
        this.set_EquipClass_NoOne();
        this.equipClass_Nin = true;
        // Set after the flag overrides. The only class flag left true is Nin.
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Ac -6, gold 150000, breast-plate classes.
    /// </summary>
    private void setUp_ArmorOfFreon()
    {
        this.name = "ディストチェインメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 150000;
        this.ShopStockInit = 0;
        this.Ac = -6;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
    }

    /// <summary>
    /// Ac -9, gold 150000, ecs e003_E.
    /// </summary>
    private void setUp_ArmorOfEvil()
    {
        this.name = "ルズレスメイル";
        this.nameUnKnown = "？よろい";

        this.eitA = eItemTypeA.e002_Armor;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 150000;
        this.ShopStockInit = 0;
        this.Ac = -9;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_BreastPlate();
        this.ecs = eChaSect.e003_E;
    }

    /// <summary>
    /// Shield with Ac -6 and gold 250000, the highest shield price here.
    /// </summary>
    private void setUp_ShieldOfDefense()
    {
        this.name = "カテナシールド";
        this.nameUnKnown = "？たて";

        this.eitA = eItemTypeA.e003_Shield;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 250000;
        this.ShopStockInit = 0;
        this.Ac = -6;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_Shield2();
    }

    /// <summary>
    /// Key-type accessory with gold 10, stock 0 and no classes, so get_EquipClass returns false for
    /// any input.
    /// </summary>
    private void setUp_keyOf2F()
    {
        this.name = "2Fのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as setUp_keyOf2F; only the names differ.
    /// </summary>
    private void setUp_keyOfCupper()
    {
        this.name = "どうのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as the other keys; only the names differ.
    /// </summary>
    private void setUp_keyOfSilver()
    {
        this.name = "ぎんのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as the other keys; only the names differ.
    /// </summary>
    private void setUp_keyOfGold()
    {
        this.name = "きんのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as setUp_keyOf2F; only the display name differs.
    /// </summary>
    private void setUp_keyOf3F()
    {
        this.name = "3Fのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same zero stats as the keys. Its unknown name is shared with setUp_CubeOfWhite and both
    /// jewel setters.
    /// </summary>
    private void setUp_Item3()
    {
        this.name = "透明な玉";
        this.nameUnKnown = "？ボール";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same zero stats. Its unknown name appears nowhere else in this file.
    /// </summary>
    private void setUp_Item4()
    {
        this.name = "白い物体";
        this.nameUnKnown = "？なにか";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as the other floor keys; only the display name differs.
    /// </summary>
    private void setUp_keyOf4F()
    {
        this.name = "4Fのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as the other floor keys; only the display name differs.
    /// </summary>
    private void setUp_keyOf5F()
    {
        this.name = "5Fのカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as the other keys; only the names differ.
    /// </summary>
    private void setUp_keyOfCrystal()
    {
        this.name = "水晶のカギ";
        this.nameUnKnown = "？かぎ";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same zero stats, with the same unknown name as setUp_Item3.
    /// </summary>
    private void setUp_CubeOfWhite()
    {
        this.name = "白い玉";
        this.nameUnKnown = "？ボール";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Same values as setUp_GenuineJewel, unknown name included, so within this struct only name
    /// tells the two apart.
    /// </summary>
    private void setUp_FakeJewel()
    {
        this.name = "カツノブシの宝珠";
        this.nameUnKnown = "？ボール";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }

    /// <summary>
    /// Mirrors setUp_FakeJewel field for field except name.
    /// </summary>
    private void setUp_GenuineJewel()
    {
        this.name = "スルーメイカの宝珠";
        this.nameUnKnown = "？ボール";

        this.eitA = eItemTypeA.e005_Accessory;
        this.eitB = eItemTypeB.e001_sword;
        this.damageDiceNum = 0;
        this.damageDiceSurface = 0;
        this.damageAddNum = 0;
        this.gold = 10;
        this.ShopStockInit = 0;
        this.Ac = 0;
        this.St = 0;
        this.At = 0;
        this.set_EquipClass_NoOne();
    }
    #endregion
}
