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

const rows = (scope) => scope.locator('.layui-table-main tr').allInnerTexts();
const check = (scope, index) => scope.locator(`.layui-table-fixed-l tr[data-index="${index}"] .layui-form-checkbox`).click();
const message = (page) => page.locator('.layui-layer-msg').last().innerText();
const values = (page, ids) => Promise.all(ids.map((id) => page.inputValue('#' + id)));

before(async () => {
    await start();
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
            '--disable-background-networking', '--disable-component-update', '--disable-sync']
    });
});

// Each test starts from the seed data.
beforeEach(() => {
    for (const file of fs.readdirSync(data)) if (file.endsWith('.saved.json')) fs.rmSync(path.join(data, file));
});

after(async () => {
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
