// The site as a user drives it: started by start.sh on port 8091, opened in Debian's chromium.
const { test, describe, before, beforeEach, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const fs = require('node:fs');
const path = require('node:path');
const { chromium } = require('playwright-core');

const root = path.join(__dirname, '..');
const data = path.join(root, 'src', 'App_Data');
const site = 'http://127.0.0.1:8091';
const sleep = (ms) => new Promise((done) => setTimeout(done, ms));
const answers = () => fetch(site + '/ResourceItem/Users').then((response) => response.ok, () => false);
let server, browser;

async function start() {
    server = spawn(path.join(root, 'start.sh'), ['8091'], { detached: true, stdio: ['ignore', 'ignore', 'inherit'] });
    while (!(await answers())) {
        assert.equal(server.exitCode, null, 'start.sh stopped');
        await sleep(500);
    }
}

async function stop() {
    process.kill(-server.pid);
    while (await answers()) await sleep(200);
}

// A page of the site, once its table shows its rows; page.failed collects what failed to load and script errors.
async function open(url) {
    const page = await browser.newPage({ viewport: { width: 1280, height: 800 } });
    page.failed = [];
    page.on('requestfailed', (request) => page.failed.push(request.url()));
    page.on('response', (response) => response.status() >= 400 && !response.url().endsWith('/favicon.ico') && page.failed.push(response.url()));
    page.on('pageerror', (error) => page.failed.push(error.message));
    await page.goto(site + url);
    await page.locator('.layui-table-main tr').first().waitFor();
    await page.waitForFunction(() => window.Vue && window.jQuery.fn.zTree);
    return page;
}

const cells = (scope, field) => scope.locator(`.layui-table-main td[data-field="${field}"]`).allInnerTexts();
const check = (scope, index) => scope.locator(`.layui-table-fixed-l tr[data-index="${index}"] .layui-form-checkbox`).click();
const message = (page) => page.locator('.layui-layer-msg').last().innerText();
const values = (page, names) => Promise.all(names.map((name) => page.inputValue(`#formEdit [name=${name}]`)));

// Waits for read() to give expected, as a page does after its table or tree reloads.
async function until(read, expected) {
    let actual;
    for (let i = 0; i < 50; i++, await sleep(100)) {
        actual = await read();
        if (JSON.stringify(actual) === JSON.stringify(expected)) return;
    }
    assert.deepEqual(actual, expected);
}

before(async () => {
    await start();
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
            '--disable-background-networking', '--disable-component-update', '--disable-sync']
    });
});

// Each test starts from the seed data, and none leaves what it saved.
const reset = () => {
    for (const file of fs.readdirSync(data)) if (file.endsWith('.saved.json')) fs.rmSync(path.join(data, file));
};
beforeEach(reset);

after(async () => {
    reset();
    await browser?.close();
    if (server) await stop();
});

test('the three pages open inside the layout with all that they link', async () => {
    for (const url of ['/ResourceItem/Index', '/ResourceItem/OrgIndex', '/ResourceItem/DataAuthorityIndex']) {
        const page = await open(url);
        const head = await page.evaluate(() => [...document.head.querySelectorAll('meta[charset], link')].map((e) => e.outerHTML));
        assert.match(head.join(), /charset="utf-8".*layui\.css.*zTreeStyle\.css/, url);
        if (url !== '/ResourceItem/Index') assert.match(head.join(), /treetable\.css/, url);
        assert.equal(await page.locator('#divEdit').isHidden(), true);
        assert.deepEqual(page.failed, [], url);
        await page.close();
    }
});

describe('organisation picker', () => {
    test('a click in the tree lists that organisation and those below it', async () => {
        const page = await open('/ResourceItem/OrgIndex');
        assert.deepEqual(await cells(page, 'Id'), ['1', '2', '3', '4', '5', '6', '7']);
        await page.click('#tree a[title="研发部"]');
        await until(() => cells(page, 'Id'), ['2', '3', '4']);
    });

    test('查看 opens an organisation in its form, which saves it and reloads the tree and the table', async () => {
        const page = await open('/ResourceItem/OrgIndex');
        await page.locator('tr[data-index="3"] a[lay-event=detail]:visible').first().click();
        assert.deepEqual(await values(page, ['Name', 'SortNo', 'ParentName', 'ParentId']), ['后端组', '2', '研发部', '2']);
        await page.fill('#formEdit [name=Name]', '服务组');
        await page.click('#ParentName');
        await page.click('#org a[title="华南分公司"]');
        assert.equal(await page.locator('#menuContent').isHidden(), true);
        assert.deepEqual(await values(page, ['ParentName', 'ParentId']), ['华南分公司', '6']);
        await page.click('#formEdit [lay-filter=formSubmit]');
        await page.locator('#divEdit').waitFor({ state: 'hidden' });
        await until(() => cells(page, 'CascadeId'), ['.1.', '.1.2.', '.1.2.3.', '.6.4.', '.1.5.', '.6.', '.6.7.']);
        assert.equal((await cells(page, 'ParentName'))[3], '华南分公司');
        await page.locator('#tree a[title="华南分公司"] + ul a[title="服务组"]').waitFor();
    });

    test('saving an organisation sets CascadeId and ParentName anew for it and those below it', async () => {
        const orgs = async (orgId) => (await (await fetch(`${site}/ResourceItem/LoadOrgs?orgId=${orgId}`)).json()).data
            .map((org) => `${org.Name} ${org.CascadeId} ${org.ParentName}`);
        const save = (fields) => fetch(site + '/ResourceItem/SaveOrg', { method: 'POST', body: new URLSearchParams(fields) });
        assert.equal((await save({ Id: 2, Name: '研发中心', SortNo: 1, ParentId: 6 })).status, 200);
        assert.deepEqual(await orgs(1), ['总部 .1. ', '市场部 .1.5. 总部']);
        assert.deepEqual(await orgs(6), ['研发中心 .6.2. 华南分公司', '前端组 .6.2.3. 研发中心', '后端组 .6.2.4. 研发中心',
            '华南分公司 .6. ', '广州办事处 .6.7. 华南分公司']);
        await save({ Id: 2, Name: '研发中心', SortNo: 1, ParentId: 0 });
        assert.deepEqual(await orgs(2), ['研发中心 .2. ', '前端组 .2.3. 研发中心', '后端组 .2.4. 研发中心']);
    });
});

describe('resource access list', () => {
    const form = ['ResourceName', 'ResourceId', 'Users', 'RolesName', 'Roles', 'OrgsName', 'Orgs', 'Authoritys'];
    const stored = async () => (await (await fetch(site + '/ResourceItem/Load')).json()).data;

    test('lists the stored items, 20 a page', async () => {
        const page = await open('/ResourceItem/Index');
        assert.deepEqual(await cells(page, 'ResourceName'), ['用户管理', '订单查询']);
        assert.deepEqual(await cells(page, 'OrgsName'), ['总部', '市场部,广州办事处']);
        assert.equal(await page.inputValue('.layui-laypage-limits select'), '20');
    });

    test('编辑 opens the one checked row, and 提交 changes the stored item; 添加 opens an empty form', async () => {
        const page = await open('/ResourceItem/Index');
        await page.click('#menus [data-type=edit]');
        assert.equal(await message(page), '请勾选一行');
        await check(page, 1);
        await page.click('#menus [data-type=edit]');
        assert.deepEqual(await values(page, form), ['订单查询', '5', '张三,李四', '操作员', '2', '市场部,广州办事处', '5,7', '本部门数据,导出']);
        await page.fill('#formEdit [name=Users]', '李四');
        await page.click('#formEdit [lay-filter=formSubmit]');
        await until(() => cells(page, 'Users'), ['admin', '李四']);
        assert.deepEqual((await stored()).map((item) => `${item.Id} ${item.Users}`), ['1 admin', '2 李四']);
        await page.click('#menus [data-type=add]');
        assert.deepEqual(await values(page, form), ['', '', '', '', '', '', '', '']);
    });

    test('a form with an empty field is not sent', async () => {
        const page = await open('/ResourceItem/Index');
        const posts = [];
        page.on('request', (request) => request.method() === 'POST' && posts.push(request.url()));
        await check(page, 0);
        await page.click('#menus [data-type=edit]');
        await page.fill('#formEdit [name=Users]', '');
        await page.click('#formEdit [lay-filter=formSubmit]');
        assert.equal(await message(page), '必填项不能为空');
        await sleep(500);
        assert.deepEqual(posts, []);
        assert.equal(await page.locator('#divEdit').isVisible(), true);
    });

    test('查看 shows the row read-only, not in the form', async () => {
        const page = await open('/ResourceItem/Index');
        await page.locator('tr[data-index="1"] a[lay-event=detail]:visible').first().click();
        const shown = page.locator('.layui-layer-page .layui-layer-content');
        assert.match(await shown.innerText(), /资源标识名称\s+订单查询[\s\S]*部门组\s+市场部,广州办事处/);
        assert.equal(await shown.locator('input').count(), 0);
        assert.equal(await page.locator('#divEdit').isHidden(), true);
    });

    test('the resource tree and the four pickers fill the form, and 提交 adds an item that stays after a restart', async () => {
        const page = await open('/ResourceItem/Index');
        const dialog = async (input, names) => {
            await page.click(input);
            await page.click('.layui-layer-btn0');
            assert.equal(await message(page), '请至少选择一项');
            for (const name of names) await page.click(`.layui-layer-content .layui-form-checkbox:has-text("${name}")`);
            await page.click('.layui-layer-btn0');
        };
        const picker = async (input, src, indexes) => {
            await page.click(input);
            const frame = page.frameLocator(`iframe[src="${src}"]`);
            await frame.locator('[data-type=btnoks]').click();
            assert.equal(await message(page), '请至少选择一项');
            for (const index of indexes) await check(frame, index);
            await frame.locator('[data-type=btnoks]').click();
            await page.locator('iframe').waitFor({ state: 'detached' });
        };
        await page.click('#menus [data-type=add]');
        await page.click('#ResourceName');
        await page.click('#org a[title="订单导出"]');
        assert.equal(await page.locator('#menuContent').isHidden(), true);
        await dialog('#Users', ['张三']);
        await dialog('#RolesName', ['管理员', '访客']);
        await picker('#OrgsName', '/ResourceItem/OrgIndex', [1, 4]);
        await picker('#DataAuthoritys', '/ResourceItem/DataAuthorityIndex', [0, 3]);
        const item = ['订单导出', '6', '张三', '管理员,访客', '1,3', '研发部,市场部', '2,5', '全部数据,导出'];
        assert.deepEqual(await values(page, form), item);
        await page.click('#formEdit [lay-filter=formSubmit]');
        await until(() => cells(page, 'ResourceName'), ['用户管理', '订单查询', '订单导出']);
        await stop();
        await start();
        const added = (await stored())[2];
        assert.deepEqual([added.Id, ...form.map((field) => String(added[field]))], [3, ...item]);
    });
});
